/*
 * Price generator with one currency and one tax class. Currencies and TaxClasses each yield only
 * the default, and CreatePrice fills a missing currency or tax class with these defaults.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Default implementation of the <see cref="IPriceGeneratorService"/> contract.
    /// </summary>
    /// <seealso cref="Torlenex.Core.Store.BasePriceGeneratorService"/>
    internal class PriceGeneratorServiceDefault : BasePriceGeneratorService
    {
        #region implementation members

        public override IEnumerable<Currency> Currencies
        {
            get
            {
                yield return DefaultCurrency;
            }
        }

        public override IEnumerable<TaxClass> TaxClasses
        {
            get
            {
                yield return DefaultTaxClass;
            }
        }

        /// <summary>
        /// Example: CreatePrice(10m) gives a net MoneyItem of 10 with currency EUR and the Standard
        /// tax class at rate 19.
        /// </summary>
        public override Model.MoneyItem CreatePrice(decimal value, Torlenex.Core.Model.PricePurity purtiy = Torlenex.Core.Model.PricePurity.Net, TaxClass? taxClass = null, Currency? currency = null)
        {
            return new Model.MoneyItem(value, purtiy, currency ?? DefaultCurrency, taxClass ?? DefaultTaxClass);
        }

        /// <summary>
        /// Property initializers create these values once per service instance, and the yield
        /// getters above hand out the same values.
        /// </summary>
        public override Currency DefaultCurrency { get; } = new Currency("EUR", "Euro", 1.0m, true);

        public override TaxClass DefaultTaxClass { get; } = new TaxClass("Standard", "Standard", 19m, true); 

        #endregion implementation members
    }
}
