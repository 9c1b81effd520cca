using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Torlenex.Core.Plugin;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Xunit;

namespace Torlenex.Projects.NetStock.Tests
{
    /// <summary>
    /// The export and import jobs of the add-ins, over the services the core plug-in registers. The
    /// ERP-reading fetchers are replaced by fetchers that write the records the test gives them.
    /// </summary>
    public class NetStockJobsTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "netstock-" + Guid.NewGuid().ToString("N"));
        private readonly TestProviderResolver _providers = new TestProviderResolver();
        private readonly Mock<INetStockPurchaseListService> _purchaseList = new Mock<INetStockPurchaseListService>();
        private readonly IContextAccessor _context = Mock.Of<IContextAccessor>(x => x.TenantName == "T1" && x.HasTenantInformation);

        public NetStockJobsTests()
        {
            var serviceLocator = ServiceLocator.Default;
            serviceLocator.RegisterInstance(typeof(IProviderResolverService), _providers);
            new NetStockCorePlugin().InitializePluginAsync(serviceLocator, Mock.Of<IPluginContainer>(), CancellationToken.None).GetAwaiter().GetResult();
            serviceLocator.RegisterInstance(typeof(INetStockPurchaseListService), _purchaseList.Object);
            serviceLocator.RegisterInstance(typeof(INetStockSupplierOrderStorageService), Mock.Of<INetStockSupplierOrderStorageService>());
            Directory.CreateDirectory(_directory);
        }

        public void Dispose() => Directory.Delete(_directory, true);

        [Fact]
        public async Task Export_writes_each_csv_file_and_the_control_file_with_their_hashes()
        {
            SaveSettings(("Enabled", true), ("ExportEnabled", true), ("NetStockDirectory", _directory));
            var exportFolder = Directory.CreateDirectory(Path.Combine(_directory, "to_netstock")).FullName;
            File.WriteAllText(Path.Combine(exportFolder, "old.csv"), "stale");
            var writer = ServiceLocator.Default.ResolveType<INetStockCsvFileWriterService>();
            _providers.Fetchers = new[]
            {
                Fetcher(() => writer.WriteDataAsync(true, default, new StockByLocationRequest { ItemCode = "ART-1", Location = 3, StockOnHand = 7 })),
                Fetcher(() => writer.WriteDataAsync(true, default, new SalesIssuesDetailedRequest { ItemCode = "ART-1", Location = 3, SalesQuantity = 2, CustomerCode = "K-1" })),
                Fetcher(() => writer.WriteDataAsync(true, default, new SupplierRequest { Supplier = 12, Description = "ACME", Type = "lokal" }))
            };

            await new NetStockExportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            var written = writer.GetWrittenFiles();
            Assert.Equal(3, written.Count);
            Assert.False(File.Exists(Path.Combine(exportFolder, "old.csv")));
            Assert.Contains("ART-1", File.ReadAllText(written[typeof(StockByLocationRequest)].FullName));
            Assert.Contains("K-1", File.ReadAllText(written[typeof(SalesIssuesDetailedRequest)].FullName));
            Assert.Contains("\"Sup_12\",\"ACME\"", File.ReadAllText(Path.Combine(exportFolder, "supplier.csv")));
            var control = File.ReadAllText(Path.Combine(exportFolder, "trigger", "control.csv"));
            Assert.Contains(written[typeof(StockByLocationRequest)].GenerateMd5Hash(), control);
            Assert.Contains(written[typeof(SalesIssuesDetailedRequest)].GenerateMd5Hash(), control);
        }

        [Fact]
        public async Task Export_reports_a_failing_fetcher_and_still_writes_the_files_of_the_others()
        {
            SaveSettings(("Enabled", true), ("ExportEnabled", true), ("NetStockDirectory", _directory));
            var exportFolder = Directory.CreateDirectory(Path.Combine(_directory, "to_netstock")).FullName;
            var errorReporting = new Mock<IErrorReportingService>();
            ServiceLocator.Default.RegisterInstance(typeof(IErrorReportingService), errorReporting.Object);
            var writer = ServiceLocator.Default.ResolveType<INetStockCsvFileWriterService>();
            var failure = new InvalidOperationException("ERP down");
            _providers.Fetchers = new[]
            {
                Fetcher(() => throw failure),
                Fetcher(() => writer.WriteDataAsync(true, default, new StockByLocationRequest { ItemCode = "ART-1", Location = 3 }))
            };

            await new NetStockExportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            Assert.True(File.Exists(Path.Combine(exportFolder, "stock.csv")));
            Assert.True(File.Exists(Path.Combine(exportFolder, "trigger", "control.csv")));
            errorReporting.Verify(x => x.ProcessErrorAsync(failure, It.IsAny<System.Collections.Generic.IEnumerable<string>>(), null, It.IsAny<CancellationToken>()));
        }

        [Fact]
        public async Task Import_hands_the_purchase_order_file_to_the_purchase_list_and_deletes_it()
        {
            SaveSettings(("Enabled", true), ("ImportEnabled", true), ("OnPurchaseList", true), ("DeleteInboundFilesAfterProcessing", true),
                ("DefaultUser", 5), ("NetStockDirectory", _directory));
            var file = WritePurchaseOrderFile();
            INetStockEntity[] handed = null;
            _purchaseList.Setup(x => x.AddToPurchaseListAsync("T1", 5, It.IsAny<CancellationToken>(), It.IsAny<INetStockEntity[]>()))
                .Callback<object, int, CancellationToken, INetStockEntity[]>((_, __, ___, entities) => handed = entities)
                .Returns(Task.CompletedTask);

            await new NetStockImportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            var order = Assert.IsType<PurchaseOrderResult>(Assert.Single(handed));
            Assert.Equal("ART-1", order.ItemCode);
            Assert.Equal(7, order.Supplier);
            Assert.Equal(4, order.Quantity);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public async Task Import_keeps_the_file_and_fails_when_the_purchase_list_fails()
        {
            SaveSettings(("Enabled", true), ("ImportEnabled", true), ("OnPurchaseList", true), ("DeleteInboundFilesAfterProcessing", true),
                ("DefaultUser", 5), ("NetStockDirectory", _directory));
            var file = WritePurchaseOrderFile();
            _purchaseList.Setup(x => x.AddToPurchaseListAsync(It.IsAny<object>(), It.IsAny<int>(), It.IsAny<CancellationToken>(), It.IsAny<INetStockEntity[]>()))
                .ThrowsAsync(new InvalidOperationException("ERP down"));

            var error = await Assert.ThrowsAsync<AggregateException>(() => new NetStockImportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None));

            Assert.Contains(error.InnerExceptions, x => x.Message == "ERP down");
            Assert.True(File.Exists(file));
        }

        private string WritePurchaseOrderFile()
        {
            var folder = Directory.CreateDirectory(Path.Combine(_directory, "from_netstock")).FullName;
            var file = Path.Combine(folder, "po_1.csv");
            File.WriteAllText(file, "OrderID,Supplier,Location,CreationDate,User,Email,Item,UOM,Quantity,Cost,DueDate,Comment\n"
                                    + "PO-1,Sup_7,Warehouse_3,2024/03/05,anna,a@b.c,ART-1,Stk,4,2.5,,first\n");
            return file;
        }

        private static IDataFetcher Fetcher(Func<Task> fetch)
        {
            var fetcher = new Mock<IDataFetcher>();
            fetcher.Setup(x => x.Name).Returns("TestFetcher");
            fetcher.Setup(x => x.FetchAsync(It.IsAny<object>(), It.IsAny<CancellationToken>())).Returns(fetch);
            return fetcher.Object;
        }

        /// <summary>The jobs reload their settings, so the values are saved as a user would.</summary>
        private static void SaveSettings(params (string Name, object Value)[] values)
        {
            var settings = (ApplicationSettingsBase)typeof(NetStockExportProcessingAddIn).Assembly.GetType("Torlenex.Projects.NetStock.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            settings.Reset();
            foreach (var (name, value) in values)
            {
                settings[name] = value;
            }

            settings.Save();
        }

        /// <summary>Hands out the test's fetchers in place of the registered ERP fetchers.</summary>
        private sealed class TestProviderResolver : ProviderResolverService
        {
            public IDataFetcher[] Fetchers { get; set; } = new IDataFetcher[0];

            public override System.Collections.Generic.IEnumerable<object> GetProviders(Type serviceType, object tag = null)
                => serviceType == typeof(IDataFetcher) ? Fetchers : base.GetProviders(serviceType, tag);
        }
    }
}
