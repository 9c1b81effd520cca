/*
 * Runs the export and import processing add-ins, the purchase-list service and the purchase-order
 * fetcher against the services the core plug-in registers on the shared default locator. Each test
 * first calls SaveSettings, which clears SettingStoreStandIn and resets and saves the add-in
 * assembly's settings with the given values. It then sets what the fetchers, the purchase list or
 * the script item return, runs one job, and inspects files in a per-test temporary directory that
 * Dispose deletes. The export tests check the CSV files, the control file with their MD5 hashes,
 * and error reporting. The import tests check what is handed to the purchase list and whether the
 * inbound file is deleted.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils;
using Torlenex.Utils.Assets;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.VersionedSql;
using Torlenex.Utils.VersionedSql.Dto;
using Torlenex.Utils.Versioning;
using Xunit;

namespace Torlenex.Projects.NetStock.Tests
{
    /// <summary>
    /// The export and import jobs of the add-ins, over the services the core plug-in registers. The
    /// ERP-reading fetchers are replaced by fetchers that write the records the test gives them.
    /// </summary>
    public class NetStockJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own directory under
        /// the temp path.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "netstock-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Registered as the IProviderResolverService, and the export tests set its Fetchers before
        /// running the add-in.
        /// </summary>
        private readonly TestProviderResolver _providers = new TestProviderResolver();
        /// <summary>
        /// Registered on the locator after plug-in initialisation; each import test sets up
        /// AddToPurchaseListAsync on it.
        /// </summary>
        private readonly Mock<INetStockPurchaseListService> _purchaseList = new Mock<INetStockPurchaseListService>();
        /// <summary>
        /// The tenant name "T1" is what the import test expects as the first argument to
        /// AddToPurchaseListAsync.
        /// </summary>
        private readonly IContextAccessor _context = Mock.Of<IContextAccessor>(x => x.TenantName == "T1" && x.HasTenantInformation);

        public NetStockJobsTests()
        {
            var serviceLocator = ServiceLocator.Default;
            // The settings live in the database (the settings provider's store): the store stands in for it.
            serviceLocator.RegisterInstance(typeof(Torlenex.SettingsProvider.ISettingStore), SettingStoreStandIn.Instance);
            // Registered before UseUtils and the plug-in's initialisation, which both run on the
            // same locator.
            serviceLocator.RegisterInstance(typeof(IProviderResolverService), _providers);
            serviceLocator.UseUtils();
            // A fresh plug-in is initialised on the shared locator in every test's constructor.
            new NetStockCorePlugin().InitializePluginAsync(serviceLocator, Mock.Of<IPluginContainer>(), CancellationToken.None).GetAwaiter().GetResult();
            serviceLocator.RegisterInstance(typeof(INetStockPurchaseListService), _purchaseList.Object);
            serviceLocator.RegisterInstance(typeof(INetStockSupplierOrderStorageService), Mock.Of<INetStockSupplierOrderStorageService>());
            Directory.CreateDirectory(_directory);
        }

        /// <summary>
        /// The recursive delete removes the directory along with every file and subfolder a job
        /// wrote.
        /// </summary>
        public void Dispose() => Directory.Delete(_directory, true);

        [Fact]
        public async Task Export_writes_each_csv_file_and_the_control_file_with_their_hashes()
        {
            SaveSettings(("Enabled", true), ("ExportEnabled", true), ("NetStockDirectory", _directory));
            var exportFolder = Directory.CreateDirectory(Path.Combine(_directory, "to_netstock")).FullName;
            // A stale file placed in the export folder shows whether the export clears files it
            // did not write.
            File.WriteAllText(Path.Combine(exportFolder, "old.csv"), "stale");
            var writer = ServiceLocator.Default.ResolveType<INetStockCsvFileWriterService>();
            // Three fetchers each write one record of a different type through the resolved
            // writer, so three written files are expected.
            _providers.Fetchers = new[]
            {
                Fetcher(() => writer.WriteDataAsync(true, default, new StockByLocationRequest { ItemCode = "ART-1", Location = 3, StockOnHand = 7 })),
                Fetcher(() => writer.WriteDataAsync(true, default, new SalesIssuesDetailedRequest { ItemCode = "ART-1", Location = 3, SalesQuantity = 2, CustomerCode = "K-1" })),
                Fetcher(() => writer.WriteDataAsync(true, default, new SupplierRequest { Supplier = 12, Description = "ACME", Type = "lokal" }))
            };

            await new NetStockExportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            // Maps each record type to the file written for it; that file's FullName and MD5 hash
            // are used below.
            var written = writer.GetWrittenFiles();
            Assert.Equal(3, written.Count);
            // The stale file is gone after the export.
            Assert.False(File.Exists(Path.Combine(exportFolder, "old.csv")));
            Assert.Contains("ART-1", File.ReadAllText(written[typeof(StockByLocationRequest)].FullName));
            Assert.Contains("K-1", File.ReadAllText(written[typeof(SalesIssuesDetailedRequest)].FullName));
            // The supplier file is read by its name, and its supplier number carries the "Sup_"
            // prefix.
            Assert.Contains("\"Sup_12\",\"ACME\"", File.ReadAllText(Path.Combine(exportFolder, "supplier.csv")));
            // The control file sits in the trigger subfolder and must list the MD5 hash of each
            // written CSV file.
            var control = File.ReadAllText(Path.Combine(exportFolder, "trigger", "control.csv"));
            Assert.Contains(written[typeof(StockByLocationRequest)].GenerateMd5Hash(), control);
            Assert.Contains(written[typeof(SalesIssuesDetailedRequest)].GenerateMd5Hash(), control);
        }

        [Fact]
        public async Task Export_reports_a_failing_fetcher_and_still_writes_the_files_of_the_others()
        {
            SaveSettings(("Enabled", true), ("ExportEnabled", true), ("NetStockDirectory", _directory));
            var exportFolder = Directory.CreateDirectory(Path.Combine(_directory, "to_netstock")).FullName;
            // Registered on the locator so the export's failure report reaches this object, which
            // is verified below.
            var errorReporting = new Mock<IErrorReportingService>();
            ServiceLocator.Default.RegisterInstance(typeof(IErrorReportingService), errorReporting.Object);
            var writer = ServiceLocator.Default.ResolveType<INetStockCsvFileWriterService>();
            // The same exception instance is used in Verify, so the report must pass this exact
            // object.
            var failure = new InvalidOperationException("ERP down");
            _providers.Fetchers = new[]
            {
                Fetcher(() => throw failure),
                Fetcher(() => writer.WriteDataAsync(true, default, new StockByLocationRequest { ItemCode = "ART-1", Location = 3 }))
            };

            await new NetStockExportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            // The failing fetcher comes first, yet the stock file of the fetcher after it is still
            // written.
            Assert.True(File.Exists(Path.Combine(exportFolder, "stock.csv")));
            Assert.True(File.Exists(Path.Combine(exportFolder, "trigger", "control.csv")));
            // The report must carry this exception, any list of strings and null as its third
            // argument.
            errorReporting.Verify(x => x.ProcessErrorAsync(failure, It.IsAny<System.Collections.Generic.IEnumerable<string>>(), null, It.IsAny<CancellationToken>()));
        }

        [Fact]
        public async Task Import_hands_the_purchase_order_file_to_the_purchase_list_and_deletes_it()
        {
            // DefaultUser 5 is the second argument the purchase list setup below matches;
            // DeleteInboundFilesAfterProcessing makes deleting the file expected.
            SaveSettings(("Enabled", true), ("ImportEnabled", true), ("OnPurchaseList", true), ("DeleteInboundFilesAfterProcessing", true),
                ("DefaultUser", 5), ("NetStockDirectory", _directory));
            var file = WritePurchaseOrderFile();
            INetStockEntity[] handed = null;
            // The setup matches only "T1" and 5. With other arguments the callback never runs,
            // handed stays null, and Assert.Single fails.
            _purchaseList.Setup(x => x.AddToPurchaseListAsync("T1", 5, It.IsAny<CancellationToken>(), It.IsAny<INetStockEntity[]>()))
                .Callback<object, int, CancellationToken, INetStockEntity[]>((_, __, ___, entities) => handed = entities)
                .Returns(Task.CompletedTask);

            await new NetStockImportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None);

            // Exactly one entity is handed over, and it must be a PurchaseOrderResult.
            var order = Assert.IsType<PurchaseOrderResult>(Assert.Single(handed));
            Assert.Equal("ART-1", order.ItemCode);
            // The "Sup_7" supplier in the file arrives as 7.
            Assert.Equal(7, order.Supplier);
            Assert.Equal(4, order.Quantity);
            // The file has been removed because deletion after processing is enabled.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public async Task Import_keeps_the_file_and_fails_when_the_purchase_list_fails()
        {
            SaveSettings(("Enabled", true), ("ImportEnabled", true), ("OnPurchaseList", true), ("DeleteInboundFilesAfterProcessing", true),
                ("DefaultUser", 5), ("NetStockDirectory", _directory));
            var file = WritePurchaseOrderFile();
            // Any call, whatever its arguments, fails with "ERP down".
            _purchaseList.Setup(x => x.AddToPurchaseListAsync(It.IsAny<object>(), It.IsAny<int>(), It.IsAny<CancellationToken>(), It.IsAny<INetStockEntity[]>()))
                .ThrowsAsync(new InvalidOperationException("ERP down"));

            // The failure surfaces wrapped in an AggregateException, with the original message
            // among its inner exceptions.
            var error = await Assert.ThrowsAsync<AggregateException>(() => new NetStockImportProcessingAddIn().ProcessingAsync(_context, CancellationToken.None));

            Assert.Contains(error.InnerExceptions, x => x.Message == "ERP down");
            // The inbound file remains even though deletion after processing is enabled.
            Assert.True(File.Exists(file));
        }

        [Fact]
        public async Task PurchaseList_service_reports_a_failed_save_to_its_caller()
        {
            // The service receives this string directly, and the database setup below answers only
            // for it.
            const string connectionString = "Data Source=erp;Initial Catalog=eazybusiness";
            // DefaultValue.Mock makes members without a setup return further Moq objects instead
            // of null.
            var repository = new Mock<ISupplierServiceRepository> { DefaultValue = DefaultValue.Mock };
            // Asking the repository for its feature set returns the repository itself, so the save
            // below is reached on this object.
            repository.Setup(x => x.GetFeatureSet<ISupplierServiceRepository>()).Returns(repository.Object);
            repository.Setup(x => x.SaveChangesAsync(It.IsAny<CancellationToken>())).ThrowsAsync(new InvalidOperationException("ERP down"));
            var database = Mock.Of<IJtlWawiDatabaseService>(x => x.GetElement<ISupplierServiceRepository>(connectionString) == repository.Object);
            // Created by type name through Activator, with the database service and a language
            // service as constructor arguments. CreateInstance throws MissingMethodException if no
            // constructor accepts them.
            var service = (INetStockPurchaseListService)Activator.CreateInstance(
                typeof(NetStockCorePlugin).Assembly.GetType("Torlenex.Projects.NetStock.Services.NetStockPurchaseListService"), database, Mock.Of<Catel.Services.ILanguageService>());

            // The save's InvalidOperationException reaches the caller as itself, not wrapped in
            // another exception.
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.AddToPurchaseListAsync(connectionString, 5));
        }

        [Fact]
        public async Task PurchaseOrderFetcher_runs_its_shipped_script_and_exports_the_rows_of_an_unconfigured_warehouse()
        {
            // With PoDateFromPosition set, the fetcher must pass exactly one parameter, named
            // @posDate.
            SaveSettings(("PoDateFromPosition", true));
            // The host's Assets folder, as the SQL script loader (044) registers it.
            await ServiceLocator.Default.ResolveType<IAssetManagementService>().RegisterProviderAsync<IVersionableScriptAssetProvider, VersionableScriptAssetProvider>(
                Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), "Assets"), true);
            // Makes DatabaseStandIn the script item type, so the fetcher's script run returns the
            // Rows table prepared below.
            ServiceLocator.Default.ResolveType<IVersionableSqlScriptService>().RegisterType<IVersionableScriptItem, DatabaseStandIn>();
            ServiceLocator.Default.RegisterInstance(typeof(IEntityAdditionalFieldService), Mock.Of<IEntityAdditionalFieldService>());
            ServiceLocator.Default.RegisterInstance(typeof(ILoginManager), Mock.Of<ILoginManager>());
            const string connectionString = "Data Source=erp;Initial Catalog=eazybusiness";
            var orderService = new Mock<IOrderServiceV2>();
            // Constructing the SqlConnection does not connect to anything.
            orderService.Setup(x => x.GetDbCommandAsync(It.IsAny<CancellationToken>())).ReturnsAsync(new SqlCommand { Connection = new SqlConnection(connectionString) });
            var database = Mock.Of<IJtlWawiDatabaseService>(x => x.GetElement<IOrderServiceV2>(connectionString) == orderService.Object);
            // Collects every row the fetcher hands to WriteDataAsync.
            var written = new List<OutstandingPurchaseOrderRequest>();
            var writer = new Mock<INetStockCsvFileWriterService>();
            writer.Setup(x => x.WriteDataAsync(It.IsAny<bool>(), It.IsAny<CancellationToken>(), It.IsAny<OutstandingPurchaseOrderRequest[]>()))
                .Callback<bool, CancellationToken, OutstandingPurchaseOrderRequest[]>((_, __, rows) => written.AddRange(rows)).Returns(Task.CompletedTask);
            // Rows is static, so it must be set before the fetcher runs.
            DatabaseStandIn.Rows = new DataTable();
            // Each column name here must also appear as "AS name" in the executed script, as
            // checked at the end.
            foreach (var (name, type) in new[] { ("ItemCode", typeof(string)), ("OrderNumber", typeof(string)), ("OrderDate", typeof(DateTime)), ("SupplierCode", typeof(int)),
                         ("OrderQuantity", typeof(decimal)), ("OrderType", typeof(string)), ("LineNumber", typeof(int)), ("ExpectedArrivalDate", typeof(DateTime)),
                         ("OutstandingQuantity", typeof(decimal)), ("PurchaseUnitCost", typeof(decimal)), ("Location", typeof(int)) })
            {
                DatabaseStandIn.Rows.Columns.Add(name, type);
            }
            // The expected arrival date is DBNull and must come out as DateTime.MaxValue. The
            // order quantity is 10 and the outstanding quantity 4, and the exported row carries
            // the 4.
            DatabaseStandIn.Rows.Rows.Add("ART-1", "B-1", new DateTime(2024, 3, 5), 7, 10m, "backorder", 1, DBNull.Value, 4m, 2.5m, 3);
            // The writer and database given here fill the constructor parameters of their types;
            // the remaining parameters are resolved from the locator.
            var fetcher = (IDataFetcher)ServiceLocator.Default.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(
                typeof(NetStockCorePlugin).Assembly.GetType("Torlenex.Projects.NetStock.Provider.PurchaseOrderFetcher"), writer.Object, database);

            await fetcher.FetchAsync(connectionString);

            var order = Assert.Single(written);
            Assert.Equal(("ART-1", 7, 4, DateTime.MaxValue, 3), (order.ItemCode, order.SupplierCode, order.OutstandingQuantity, order.ExpectedArrivalDate, order.Location));
            Assert.Equal("@posDate", Assert.Single(DatabaseStandIn.Parameters).ParameterName);
            // The word boundaries make "AS Location" fail to match inside "AS LocationX", so each
            // column must be named exactly.
            Assert.All(DatabaseStandIn.Rows.Columns.Cast<DataColumn>(), x => Assert.Matches($@"\bAS {x.ColumnName}\b", DatabaseStandIn.ExecutedScript));
        }

        private string WritePurchaseOrderFile()
        {
            // The inbound folder for the import lies under the configured NetStock directory.
            var folder = Directory.CreateDirectory(Path.Combine(_directory, "from_netstock")).FullName;
            var file = Path.Combine(folder, "po_1.csv");
            // A header and one row with supplier Sup_7, location Warehouse_3, item ART-1 and
            // quantity 4.
            File.WriteAllText(file, "OrderID,Supplier,Location,CreationDate,User,Email,Item,UOM,Quantity,Cost,DueDate,Comment\n"
                                    + "PO-1,Sup_7,Warehouse_3,2024/03/05,anna,a@b.c,ART-1,Stk,4,2.5,,first\n");
            return file;
        }

        /// <summary>
        /// Builds an IDataFetcher named "TestFetcher" whose FetchAsync, called with any arguments,
        /// runs the given function.
        /// </summary>
        private static IDataFetcher Fetcher(Func<Task> fetch)
        {
            var fetcher = new Mock<IDataFetcher>();
            fetcher.Setup(x => x.Name).Returns("TestFetcher");
            // The Func<Task> overload of Returns evaluates fetch on every call, not once at setup,
            // so each FetchAsync call runs the delegate again.
            fetcher.Setup(x => x.FetchAsync(It.IsAny<object>(), It.IsAny<CancellationToken>())).Returns(fetch);
            return fetcher.Object;
        }

        /// <summary>The jobs reload their settings, so the values are saved as a user would.</summary>
        private static void SaveSettings(params (string Name, object Value)[] values)
        {
            // Settings.Default of the add-in assembly is read through reflection as
            // ApplicationSettingsBase.
            var settings = (ApplicationSettingsBase)typeof(NetStockExportProcessingAddIn).Assembly.GetType("Torlenex.Projects.NetStock.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            // The store is cleared and the settings reset first, so only the values passed to this
            // call differ from the defaults in this test.
            SettingStoreStandIn.Instance.Values.Clear();
            settings.Reset();
            foreach (var (name, value) in values)
            {
                // The indexer takes the property name, and an unknown name throws
                // SettingsPropertyNotFoundException.
                settings[name] = value;
            }

            // Save writes the values through the settings provider, so the jobs find them when
            // they reload their settings.
            settings.Save();
        }

        /// <summary>
        /// Stands in for the SQL Server script item (the database seam): reads the shipped script container and
        /// hands out <see cref="Rows"/> for it.
        /// </summary>
        private sealed class DatabaseStandIn : VersionableScriptItemBase
        {
            /// <summary>
            /// Read once from the asset when the item is built; the identifiers and scripts below
            /// come from it.
            /// </summary>
            private readonly VersionableSqlScriptContainer _container;

            public DatabaseStandIn(IAssetItem item, DbConnectionStringBuilder connectionString) : base(item, connectionString)
                => _container = item.GetObject<VersionableSqlScriptContainer>();

            /// <summary>
            /// Static and shared by every instance; a test sets it before a script runs.
            /// </summary>
            public static DataTable Rows { get; set; }

            /// <summary>
            /// Recorded by each GetReaderAsync call.
            /// </summary>
            public static string ExecutedScript { get; private set; }

            /// <summary>
            /// The parameters passed to the latest GetReaderAsync call.
            /// </summary>
            public static DbParameter[] Parameters { get; private set; }

            public override string Identifier => _container.Identifier;

            public override string TargetProgrammIdentifier => _container.TargetProgrammIdentifier;

            public override string ContainerFile => Item.FileName;

            public override bool IsSupported => true;

            public override Task ConnectAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

            /// <summary>
            /// Picks the one script whose compatible versions include the given version; Single
            /// throws if none or several match.
            /// </summary>
            public override string GetExecScript() => _container.Scripts.Single(x => x.CompatibleVersions.Satisfies(XSemVersion.Parse("1.8.8.0"))).ExecutionScript;

            public override string GetInitScript() => throw new NotSupportedException();

            public override Task<bool> InitializeIfNeededAsync(CancellationToken cancellationToken = default) => Task.FromResult(false);

            /// <summary>
            /// Records the script and parameters, then returns a reader over Rows, which must be
            /// set by then.
            /// </summary>
            public override Task<DbDataReader> GetReaderAsync(CancellationToken cancellationToken = default, params DbParameter[] parameters)
            {
                ExecutedScript = GetExecScript();
                Parameters = parameters;
                return Task.FromResult<DbDataReader>(Rows.CreateDataReader());
            }

            public override DbDataReader GetReader(params DbParameter[] parameters) => throw new NotSupportedException();

            public override DbDataAdapter GetAdapter(params DbParameter[] parameters) => throw new NotSupportedException();

            public override IReadOnlyDictionary<string, DbParameter> GetRegisteredParameters() => throw new NotSupportedException();
        }

        /// <summary>Stands in for the settings table (the database seam): the saved values kept by section and name.</summary>
        private sealed class SettingStoreStandIn : Torlenex.SettingsProvider.ISettingStore
        {
            /// <summary>
            /// The one instance used both for the locator registration and in SaveSettings.
            /// </summary>
            public static readonly SettingStoreStandIn Instance = new SettingStoreStandIn();

            /// <summary>
            /// Keyed as section, a slash and name.
            /// </summary>
            public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

            /// <summary>
            /// Only section and name form the key; app name, scope, host, user, tenant and version
            /// are ignored, so section "S" and name "Enabled" map to "S/Enabled" for every tenant.
            /// </summary>
            public void SetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId, string description, object data, Version version = null)
                => Values[section + "/" + name] = data;

            /// <summary>
            /// A missing key reads as null.
            /// </summary>
            public object GetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
                => Values.TryGetValue(section + "/" + name, out var data) ? data : null;

            public void UpdateApplicationName(string oldName, string newName) => throw new NotSupportedException();

            public string GetSettingString(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null) => throw new NotSupportedException();

            public byte[] GetSettingBinary(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null) => throw new NotSupportedException();
        }

        /// <summary>Hands out the test's fetchers in place of the registered ERP fetchers.</summary>
        private sealed class TestProviderResolver : ProviderResolverService
        {
            /// <summary>
            /// Empty until a test sets it, so an export run before that gets no fetchers.
            /// </summary>
            public IDataFetcher[] Fetchers { get; set; } = new IDataFetcher[0];

            /// <summary>
            /// Only IDataFetcher requests are answered with Fetchers; every other service type, and
            /// its tag, goes to the base resolver.
            /// </summary>
            public override System.Collections.Generic.IEnumerable<object> GetProviders(Type serviceType, object tag = null)
                => serviceType == typeof(IDataFetcher) ? Fetchers : base.GetProviders(serviceType, tag);
        }
    }
}
