/*
 * Works out the price for one price target from a set of price sources, using the calculation
 * model set for that target. Without such a model it returns the net value of the purchase price
 * or of the suggested retail price. With a model it takes the chosen source's net value, applies
 * up to two percentage markups and converts the result to gross with the tax rate of the model's
 * tax class. It can then beautify that gross amount before converting it back to net.
 */
using Catel.IoC;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Model;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Utils;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.Plugins.Impl
{
    internal class CalculationServiceImpl : CalculationBaseService
    {
        public override bool CalculatePrice(IEnumerable<PriceSourceVariable> priceSources, PriceTarget priceTaget,
            out PriceEntry price)
        {
            var calculationSettings =
                this.CalculationModels.SingleOrDefault(x => x.PriceTarget == priceTaget);

            // The tax rate comes from the model's tax class, or from DefaultTaxRate when there is
            // no model or no matching rate.
            var tx = TaxRates.SingleOrDefault(x => x.SteuerklasseId == calculationSettings?.TaxClass)?.Satz ?? DefaultTaxRate;
            if (calculationSettings == null)
            {
                // A missing source gives a default variable whose GetPrice returns zero net, so
                // this branch reports success even when no price was found.
                price = (PriceEntry)(priceTaget == PriceTarget.PurchasePriceNet ? priceSources
                    .FirstOrDefault(x => x.PriceType.Equals(PriceSourceType.PurchasePriceNet)).GetPrice().ElseDefault()
                    .GetValueIn(PricePurity.Net, tx) : priceSources
                    .FirstOrDefault(x => x.PriceType
                        .Equals(PriceSourceType.SuggestedRetailPriceGross)).GetPrice().ElseDefault().GetValueIn(PricePurity.Net, tx));
                return true;
            }

            var priceSource = priceSources.FirstOrDefault(x => x.PriceType.Equals(calculationSettings)).GetPrice().ElseDefault() ?? PriceEntry.Parse(decimal.Zero, PricePurity.Net);
#pragma warning disable 618
            var priceSourceValue = priceSource.Value;
#pragma warning restore 618
            // A zero or negative source price gives a zero net price and a result of false.
            if (priceSourceValue > decimal.Zero)
            {
                price = PriceEntry.Parse(priceSourceValue, priceSource.PricePurity);

                var vendorTaxRate = this.Supplier.TaxOfVendor;

                var resultValue = price.GetValueIn(PricePurity.Net, vendorTaxRate);

                // The second markup applies to the already raised value: 100 with 10 % and then 5
                // % gives 110, then 115.5.
                if (calculationSettings.CalculationPercentLevel1.HasValue)
                    resultValue += resultValue * calculationSettings.CalculationPercentLevel1.Value / 100M;

                if (calculationSettings.CalculationPercentLevel2.HasValue)
                    resultValue += resultValue * calculationSettings.CalculationPercentLevel2.Value / 100M;

                price = PriceEntry.Parse(resultValue, PricePurity.Net);
                var beautifiedResult = price.GetValueIn(PricePurity.Gross, tx);
                // A beautifier range without a ToValue is passed as open-ended, up to
                // decimal.MaxValue.
                if (calculationSettings.PriceBeatifiers.Any())
                    beautifiedResult = this.GetDependencyResolver().Resolve<Utils.Beautifier.IPriceBeautifierService>().Beautify(beautifiedResult, calculationSettings.PriceBeatifiers.Select(x =>
                        new Utils.Beautifier.PriceBeautifierRange(x.FromValue, x.ToValue ?? decimal.MaxValue, x.BeautifierFormat)).ToArray());
            
                price = (PriceEntry)PriceEntry.Parse(beautifiedResult, PricePurity.Gross).GetValueIn(PricePurity.Net, tx);
                return true;
            }

            price = new BasicPrice(decimal.Zero, PricePurity.Net);
            return false;
        }
    }
}
