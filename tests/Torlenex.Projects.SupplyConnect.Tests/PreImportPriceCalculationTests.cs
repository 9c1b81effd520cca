using System;
using System.Linq;
using Moq;
using Torlenex.Core;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Value;
using Xunit;

namespace Torlenex.Projects.SupplyConnect.Tests
{
    /// <summary>
    /// The default pre-import price calculation of the SupplyConnect plug-in, joined as the importer
    /// joins it: the plug-in's service over the core's calculation service. The service names
    /// PriceSourceType, whose display texts come through a WPF converter, so these run only where
    /// WPF is (not under Mono).
    /// </summary>
    public class PreImportPriceCalculationTests
    {
        private const decimal Tax = 19m;

        static PreImportPriceCalculationTests()
        {
            // The host starts the core module, which registers the price generator the product prices use.
            Catel.IoC.ServiceLocator.Default.UseQuareZoCore();
        }

        private static IPreImportPriceCalculationService Service(SupplierModel supplier, out ICalculationService calculation)
        {
            var log = new Mock<IStorageLogSession>().Object;
            calculation = (ICalculationService)Activator.CreateInstance(
                typeof(ICalculationService).Assembly.GetType("Torlenex.Projects.SupplyConnect.Plugins.Impl.CalculationServiceImpl"), true);
            // Every target has a rule; with no source price the calculation reports failure.
            calculation.Initialize(supplier, Enum.GetValues(typeof(PriceTarget)).Cast<PriceTarget>()
                .Select(x => new PriceCalculationModel { PriceTarget = x, PriceSource = PriceSource.PurchasePriceNet, CalculationPercentLevel1 = 10m }),
                Enumerable.Empty<ISteuersatz>(), Tax, log);

            return (IPreImportPriceCalculationService)Activator.CreateInstance(
                typeof(Moduls.PriceCalculation.DefaultPriceCalculationPlugin).Assembly
                    .GetType("Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.DefaultPreImportPriceCalculationService"),
                supplier, new PluginPropertiesModel[0], log, null);
        }

        private static decimal Net(May<PriceEntry> price) => price.ForceGetValue().GetValueIn(PricePurity.Net, Tax);

        [WpfFact]
        public void SupplierProduct_EachPriceFollowsItsMode()
        {
            var supplier = new SupplierModel
            {
                DefaultVkGrossSupplierProductMode = PriceMode.Ignore,
                AmazonVkGrossSupplierProductMode = PriceMode.Apply,
                EbayVkGrossSupplierProductMode = PriceMode.Calculate
            };
            var product = new SupplierProduct
            {
                RetailPrice = PriceEntry.Parse(150m),
                AmazonPrice = PriceEntry.Parse(160m),
                EbayPrice = PriceEntry.Parse(170m)
            };

            Service(supplier, out var calculation).Process(product, "tenant", calculation).Wait();

            Assert.False(product.RetailPrice.HasValue);     // Ignore clears the imported price
            Assert.Equal(160m, Net(product.AmazonPrice));   // Apply keeps it
            Assert.Equal(170m, Net(product.EbayPrice));     // a failed calculation keeps it too
        }

        [WpfFact]
        public void SalesProduct_FollowsTheSalesProductModes()
        {
            var supplier = new SupplierModel
            {
                DefaultVkGrossSupplierProductMode = PriceMode.Apply,
                DefaultVkGrossSalesProductMode = PriceMode.Ignore,
                AmazonVkGrossSupplierProductMode = PriceMode.Ignore,
                AmazonVkGrossSalesProductMode = PriceMode.Apply
            };
            var product = new SalesProduct { RetailPrice = PriceEntry.Parse(150m), AmazonPrice = PriceEntry.Parse(160m) };

            Service(supplier, out var calculation).Process(product, "tenant", calculation).Wait();

            Assert.False(product.RetailPrice.HasValue);
            Assert.Equal(160m, Net(product.AmazonPrice));
        }
    }
}

namespace Torlenex.Projects.SupplyConnect.Tests
{
    /// <summary>Skipped where PresentationFramework cannot be loaded (Mono).</summary>
    public sealed class WpfFactAttribute : FactAttribute
    {
        public WpfFactAttribute()
        {
            if (Type.GetType("System.Windows.Data.IValueConverter, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                Skip = "needs WPF (PresentationFramework), which Mono lacks";
        }
    }
}
