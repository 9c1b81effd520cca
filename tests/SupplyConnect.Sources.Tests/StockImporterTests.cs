using System;
using System.Data;
using System.IO;
using System.Text;
using Catel.IoC;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Csv;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Fixed;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Xunit;

namespace SupplyConnect.Sources.Tests
{
    public class StockImporterTests
    {
        /// <summary>Hands out a local file as the supplier's stock file (in place of the FTP download).</summary>
        private class FileSession : SourceSession
        {
            private readonly string _path;

            /// <summary>
            /// The two other base arguments are null; only the content stream is used.
            /// </summary>
            public FileSession(SupplierModel supplier, string path) : base(supplier, null, null) => _path = path;

            public override Stream GetContentStream() => File.OpenRead(_path);
        }

        private static SupplierModel Supplier(string file, string content, params (string Key, object Value)[] properties)
        {
            // The file is written as UTF-8, and the code page property is set to match.
            File.WriteAllText(file, content, Encoding.UTF8);
            var supplier = new SupplierModel { Name = "Lieferant" };
            PluginPropertiesExtension.SetProperty(supplier.Properties, "DataProviderFlatFileEncodingCodePageProperty", Encoding.UTF8.CodePage);
            foreach (var (key, value) in properties)
                PluginPropertiesExtension.SetProperty(supplier.Properties, key, value);
            return supplier;
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so this registration runs before each one.
        /// </summary>
        public StockImporterTests()
        {
            // The plug-in registers the cache writer the interpreters resolve.
            var type = Type.GetType("Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services.TempCacheLogWriter, Torlenex.Projects.SupplyConnect.V3ScStockImporter", true);
            ServiceLocator.Default.RegisterType(typeof(Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services.ITempCacheLogWriter), type);
        }

        [Fact]
        public void Csv_StockFile_ReadsHeaderAndRows()
        {
            var file = Path.GetTempFileName();
            // From-row 1 skips "skip me", so "EAN;Bestand" is the header and 2 data rows follow.
            // Columns are named Column1, Column2, and their captions are "[n] header".
            var supplier = Supplier(file, "skip me\nEAN;Bestand\n4001;12\n4002;0\n",
                ("DataProviderCsvFromRowProperty", 1), ("DataProviderCsvDelimiterProperty", ";"));

            DataTable table = new CsvDataTableProvider().GetDataAsync(supplier, new FileSession(supplier, file), null).GetAwaiter().GetResult();

            Assert.Equal(new[] { "[1] EAN", "[2] Bestand" }, new[] { table.Columns[0].Caption, table.Columns[1].Caption });
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("4002", table.Rows[1]["Column1"]);
            Assert.Equal("0", table.Rows[1]["Column2"]);

            // maxRows stops the preview early.
            Assert.Equal(1, new CsvDataTableProvider().GetDataAsync(supplier, new FileSession(supplier, file), 1).GetAwaiter().GetResult().Rows.Count);
        }

        [Fact]
        public void FixedLength_StockFile_CutsColumnsByWidth()
        {
            var file = Path.GetTempFileName();
            // The widths "4,4" cut "4002   0" into "4002" and "   0", keeping the padding.
            var supplier = Supplier(file, "4001  12\r\n4002   0\r\n", ("DataProviderFixedLengthProperty", "4,4"));

            DataTable table = new FixedLengthDataTableProvider().GetDataAsync(supplier, new FileSession(supplier, file), null).GetAwaiter().GetResult();

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("4002", table.Rows[1]["Column1"]);
            Assert.Equal("   0", table.Rows[1]["Column2"]);
        }
    }
}
