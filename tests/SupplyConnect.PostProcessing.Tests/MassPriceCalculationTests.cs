using System;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;
using Moq;
using Torlenex.Core;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.Projects.ScMassPriceCalculationPlugin;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using Xunit;

namespace SupplyConnect.PostProcessing.Tests
{
    public class MassPriceCalculationTests
    {
        private delegate bool Calc(IEnumerable<PriceSourceVariable> sources, PriceTarget target, out PriceEntry price);

        static MassPriceCalculationTests()
        {
            // Core's module initializer registers the core services, as on the host's first use of Core (run here
            // before any other Core code: Mono runs it lazily, and two test classes racing into Core would deadlock).
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(CoreModule).Module.ModuleHandle);
        }

        [Fact]
        public void MassCalculation_KeepsApplied_CalculatesCalculated_ClearsIgnored_KeepsOnFailedCalculation()
        {
            var supplier = new SupplierModel
            {
                PurchasePriceNetSupplierProductMode = PriceMode.Apply,
                DefaultVkGrossSupplierProductMode = PriceMode.Calculate,
                AmazonVkGrossSupplierProductMode = PriceMode.Ignore,
                EbayVkGrossSupplierProductMode = PriceMode.Calculate
            };
            // The service is what the plug-in registers for IPostImportPriceCalculationService.
            var type = typeof(MassPriceCalculationPlugin).Assembly.GetType("Torlenex.Projects.ScMassPriceCalculationPlugin.PostImportPriceCalculationService");
            var service = Activator.CreateInstance(type, supplier, new PluginPropertiesModel[0],
                new Mock<IStorageLogSession>().Object, null, new Mock<IJtlWawiDatabaseService>().Object,
                new Mock<IProductFinderService>().Object, new Mock<IThreadPoolService>().Object, new Mock<IProgressTrackingService>().Object);

            // Only the retail target calculates; every other target fails to calculate.
            var calc = new Mock<ICalculationService>();
            calc.Setup(x => x.CalculatePrice(It.IsAny<IEnumerable<PriceSourceVariable>>(), It.IsAny<PriceTarget>(), out It.Ref<PriceEntry>.IsAny))
                .Returns(new Calc((IEnumerable<PriceSourceVariable> sources, PriceTarget target, out PriceEntry price) =>
                {
                    price = target == PriceTarget.DefaultVkGross ? new BasicPrice(20m, PricePurity.Gross) : null;
                    return target == PriceTarget.DefaultVkGross;
                }));
            var product = new SupplierProduct
            {
                PurchasePrice = new BasicPrice(10m),
                RetailPrice = new BasicPrice(15m, PricePurity.Gross),
                AmazonPrice = new BasicPrice(30m, PricePurity.Gross),
                EbayPrice = new BasicPrice(40m, PricePurity.Gross)
            };

            // The per-product step of the mass calculation; the price sources themselves need WPF
            // (PriceSourceType's display names), which Mono lacks, so none are handed in here.
            var process = type.GetMethod("Process", new[] { typeof(SupplierProduct), typeof(PriceSourceVariable[]), typeof(ICalculationService) });
            var result = (SupplierProduct)process.Invoke(service, new object[] { product, new PriceSourceVariable[0], calc.Object });

            Assert.Equal(10m, result.PurchasePrice.ForceGetValue().Value);
            Assert.Equal(20m, result.RetailPrice.ForceGetValue().Value);
            Assert.False(result.AmazonPrice.HasValue);
            Assert.Equal(40m, result.EbayPrice.ForceGetValue().Value);
        }
    }
}
