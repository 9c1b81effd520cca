/*
 * Runs the default pre-import price step for a supplier's products. Each Process overload first
 * gathers the product's purchase price and recommended retail price as calculation inputs. It then
 * settles four price targets in a fixed order, each under the supplier's configured mode: Ignore
 * clears the target, Calculate asks the given calculation service and overwrites the target only
 * when it reports success, and any other mode keeps the imported value. All work runs inside
 * Task.Run, and the product is changed in place, so callers must await the returned task before
 * reading its prices.
 */
using Catel.IoC;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.Views;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Mode-driven calculator whose supplier, plugin properties, log session and jtlSupplier are
    /// all held by the base class; only Supplier is read here.
    /// </summary>
    internal class DefaultPreImportPriceCalculationService : PreImportPriceCalculationBaseService
    {
        #region Creator

        /// <summary>
        /// Adds no state of its own; every argument goes straight to the base constructor.
        /// </summary>
        public DefaultPreImportPriceCalculationService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession, ILieferant jtlSupplier)
            : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        #endregion

        public override Task Process(SupplierProduct supplierProduct, string tenant,
            ICalculationService calculationService)
        {
            return Task.Run(() =>
            {
                // Inputs shared by every Calculate call below; it can end up empty when the
                // product has neither price, and is still passed on as is.
                IList<PriceSourceVariable> priceVariableToHandover = new List<PriceSourceVariable>();
                // The delegate reads supplierProduct.PurchasePrice when it is invoked, not now, so
                // a value cleared or replaced by the purchase-price switch below is what any later
                // target sees.
                if (supplierProduct.PurchasePrice.HasValue)
                    priceVariableToHandover.Add(new PriceSourceVariable(PriceSourceType.PurchasePriceNet,
                        () => supplierProduct.PurchasePrice));
                if (supplierProduct.RecommdedRetailPrice.HasValue)
                {
                    // Converted once into the price generator's default currency, resolved through
                    // the dependency resolver, so every target receives the suggested price in
                    // that single currency.
                    MoneyItem money = supplierProduct.RecommdedRetailPrice.ForceGetValue()
                        .Exchange(this.GetDependencyResolver()
                            .Resolve<IPriceGeneratorService>().DefaultCurrency);
                    // Unlike the purchase-price source, this delegate returns the value already
                    // captured in money, rebuilt as a BasicPrice from its amount and purity.
                    priceVariableToHandover.Add(new PriceSourceVariable(PriceSourceType.SuggestedRetailPriceGross,
                        () => new BasicPrice(money.Value, money.PricePurity)));
                }

                // Purchase price is settled first on purpose: with Ignore it becomes NoValue, and
                // the lazy purchase-price source above then yields NoValue to the retail, Amazon
                // and eBay calculations.
                switch (this.Supplier.PurchasePriceNetSupplierProductMode)
                {
                    case PriceMode.Ignore:
                        supplierProduct.PurchasePrice = May<PriceEntry>.NoValue;
                        break;
                    case PriceMode.Apply:
                        break;
                    case PriceMode.Calculate:
                        // A false result leaves the imported purchase price in place rather than
                        // clearing it.
                        if (calculationService.CalculatePrice(priceVariableToHandover, PriceTarget.PurchasePriceNet,
                            out var returningPriceEntry))
                            supplierProduct.PurchasePrice = returningPriceEntry;
                        break;
                }

                // Modes without a case here, such as Apply, leave the imported retail price
                // untouched.
                switch (this.Supplier.DefaultVkGrossSupplierProductMode)
                {
                    // Example: Calculate with a true result replaces RetailPrice; with a false
                    // result RetailPrice keeps its imported value.
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover, PriceTarget.DefaultVkGross,
                            out var returningPriceEntryRetailPrice))
                            supplierProduct.RetailPrice = returningPriceEntryRetailPrice;
                        break;
                    case PriceMode.Ignore:
                        supplierProduct.RetailPrice = May<PriceEntry>.NoValue;
                        break;
                }

                // Same rules as the retail price: calculate, clear on Ignore, otherwise keep
                // the imported value.
                switch (this.Supplier.AmazonVkGrossSupplierProductMode)
                {
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover,
                            PriceTarget.AmazonVkGross,
                            out var returningPriceEntryAmazonPrice))
                            supplierProduct.AmazonPrice = returningPriceEntryAmazonPrice;
                        break;
                    case PriceMode.Ignore:
                        supplierProduct.AmazonPrice = May<PriceEntry>.NoValue;
                        break;
                }

                // Last target, so any purchase-price change made by the first switch is already
                // visible to this calculation.
                switch (this.Supplier.EbayVkGrossSupplierProductMode)
                {
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover,
                            PriceTarget.EbayVkGross,
                            out var returningPriceEntryEbayPrice))
                            supplierProduct.EbayPrice = returningPriceEntryEbayPrice;
                        break;
                    case PriceMode.Ignore:
                        supplierProduct.EbayPrice = May<PriceEntry>.NoValue;
                        break;
                }
            });
        }

        /// <summary>
        /// Same steps as the supplier product overload, applied to a sales product under the supplier's sales product modes; changes to one
        /// should be mirrored in the other.
        /// </summary>
        public override Task Process(SalesProduct salesProduct, string tenant,
            ICalculationService calculationService)
        {
            // Same Task.Run pattern as the supplier overload; salesProduct is mutated in place
            // inside the task.
            return Task.Run(() =>
            {
                IList<PriceSourceVariable> priceVariableToHandover = new List<PriceSourceVariable>();
                // Read lazily, as in the supplier overload, so the purchase-price switch below
                // affects what later sales targets receive.
                if (salesProduct.PurchasePrice.HasValue)
                    priceVariableToHandover.Add(new PriceSourceVariable(PriceSourceType.PurchasePriceNet,
                        () => salesProduct.PurchasePrice));
                if (salesProduct.RecommdedRetailPrice.HasValue)
                {
                    MoneyItem money = salesProduct.RecommdedRetailPrice.ForceGetValue()
                        .Exchange(this.GetDependencyResolver()
                            .Resolve<IPriceGeneratorService>().DefaultCurrency);
                    priceVariableToHandover.Add(new PriceSourceVariable(PriceSourceType.SuggestedRetailPriceGross,
                        () => new BasicPrice(money.Value, money.PricePurity)));
                }

                // Driven by the supplier's sales-product mode properties, which are separate
                // settings from the supplier-product modes used above.
                switch (this.Supplier.PurchasePriceNetSalesProductMode)
                {
                    case PriceMode.Ignore:
                        salesProduct.PurchasePrice = May<PriceEntry>.NoValue;
                        break;
                    case PriceMode.Apply:
                        break;
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover, PriceTarget.PurchasePriceNet,
                            out var returningPriceEntry))
                            salesProduct.PurchasePrice = returningPriceEntry;
                        break;
                }

                switch (this.Supplier.DefaultVkGrossSalesProductMode)
                {
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover, PriceTarget.DefaultVkGross,
                            out var returningPriceEntryRetailPrice))
                            salesProduct.RetailPrice = returningPriceEntryRetailPrice;
                        break;
                    case PriceMode.Ignore:
                        salesProduct.RetailPrice = May<PriceEntry>.NoValue;
                        break;
                }

                switch (this.Supplier.AmazonVkGrossSalesProductMode)
                {
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover,
                            PriceTarget.AmazonVkGross,
                            out var returningPriceEntryAmazonPrice))
                            salesProduct.AmazonPrice = returningPriceEntryAmazonPrice;
                        break;
                    case PriceMode.Ignore:
                        salesProduct.AmazonPrice = May<PriceEntry>.NoValue;
                        break;
                }

                switch (this.Supplier.EbayVkGrossSalesProductMode)
                {
                    case PriceMode.Calculate:
                        if (calculationService.CalculatePrice(priceVariableToHandover,
                            PriceTarget.EbayVkGross,
                            out var returningPriceEntryEbayPrice))
                            salesProduct.EbayPrice = returningPriceEntryEbayPrice;
                        break;
                    case PriceMode.Ignore:
                        salesProduct.EbayPrice = May<PriceEntry>.NoValue;
                        break;
                }
            });
        }
    }
}
