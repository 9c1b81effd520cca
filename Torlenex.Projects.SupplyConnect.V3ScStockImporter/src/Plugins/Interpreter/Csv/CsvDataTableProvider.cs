/*
 * Reads a supplier's CSV source into a DataTable, taking encoding, culture, delimiter, quote, rows
 * to skip and whether a header row exists from the supplier's property bag. GetDataAsync does the
 * parsing inside Task.Run. The first record it reads after the skipped rows creates the columns,
 * named from the header when there is one and unnamed otherwise. Every later record is mapped onto
 * those columns by position. Records are also handed to the writer from the resolved
 * ITempCacheLogWriter when it returns one. The settings command opens a configuration dialog and
 * raises the data-changed notification unless the dialog returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.IoC;
using Catel.Collections;
using Catel.MVVM;
using Common.Logging;
using CsvHelper;
using CsvHelper.Configuration;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Csv.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Csv
{
    /// <summary>
    /// Data Provider for Comma Separated Files
    /// </summary>
    [Export(typeof(IDataTableProvider))]
    public class CsvDataTableProvider : DataTableProvider
    {
        /// <summary>
        /// Created lazily on the first read of SettingsCommand and reused afterwards.
        /// </summary>
        private ICommand _settingsCommand;

        /// <inheritdoc />
        public override Guid Identity => new Guid("07AC0528-CB68-426E-9344-F73ECB02EEB0");

        /// <inheritdoc />
        public override string Name => "CSV Interpreter";
        /// <inheritdoc />

        public override string Description => "Dient dazu eine Datei als Comma getrennte Datei zu Interpretieren";

        /// <inheritdoc />
        public override ICommand SettingsCommand => _settingsCommand ??= new TaskCommand<SupplierModel>(OnSettingsCommandExecuteAsync);

        private async Task OnSettingsCommandExecuteAsync([NotNull] SupplierModel supplier)
        {
            if (supplier is null) throw new ArgumentNullException(nameof(supplier));

            var uiService = this.GetDependencyResolver().Resolve<Core.Services.IVisualizerService>();

            var vm = this.CreateInstance<CsvConfigViewModel>(supplier);
            var result = await uiService.ShowWindowDialogAsync(vm).ConfigureAwait(false);

            // A null dialog result counts as accepted, so only an explicit false skips the
            // data-changed notification.
            if (result ?? true)
                await OnDataChangedAsync().ConfigureAwait(false);
        }




        /// <inheritdoc />
        public override async Task<DataTable> GetDataAsync([NotNull] SupplierModel supplier, [NotNull] SourceSession session, int? maxRows)
        {
            if (supplier is null) throw new ArgumentNullException(nameof(supplier));
            if (session is null) throw new ArgumentNullException(nameof(session));

            // Encoding and culture come from the base-class helpers; the remaining settings
            // default to no skipped rows, a header row, ';' as delimiter and '"' as quote.
            var config = new CsvHelper.Configuration.Configuration
            {
                Encoding = GetEncoding(supplier),
                CultureInfo = GetCultureInfo(supplier)
            };
            var skipRows = supplier.Properties.GetProperty("DataProviderCsvFromRowProperty", 0);
            // CsvHelper is told there is no header so that every line comes back as a plain
            // record, and the header is instead consumed by hand after the skipped rows.
            config.HasHeaderRecord = false;
            var hasHeaderData = supplier.Properties.GetProperty("DataProviderCsvHasHeaderProperty", true);
            config.Delimiter = supplier.Properties.GetProperty("DataProviderCsvDelimiterProperty", ";");
            config.Quote = supplier.Properties.GetProperty("DataProviderCsvQuoteProperty", '\"');

            string cacheFile = null;
            // A cache path is only chosen when caching is enabled, falling back to the temp
            // directory; otherwise null is passed to CreateOriginalWriter.
            if(supplier.Properties.GetProperty("CacheDownloadsProperty", false))
                cacheFile = supplier.Properties.GetProperty("CachePathProperty", Path.GetTempPath());

            var tempCacheWriter = this.GetDependencyResolver().Resolve<ITempCacheLogWriter>();
            var result = await Task.Run(() =>
            {
                IList<DataColumn> dataColumns = new List<DataColumn>();

                // Passed by reference to CreateColumn so it can advance the index for each column
                // it creates.
                var columnIndex = 1;
                var table = new DataTable();
                using (CsvReader csvReader = new CsvReader(new StreamReader(session.GetContentStream(), config.Encoding), config))
                {
                    CsvWriter writer = tempCacheWriter.CreateOriginalWriter(cacheFile, supplier, maxRows);
                    // The first skipRows records are read and discarded before any header or data
                    // is looked at.
                    try
                    {
                        // Skip Rows
                        for (var i = 0; i < skipRows; i++)
                            csvReader.Read();

                        // Read Header rows
                        if (hasHeaderData && csvReader.Read())
                        {
                            // Each header field becomes one column, so a header "Art;Menge"
                            // produces two named columns.
                            dataColumns = csvReader.Context.Record.Select(x => CreateColumn(ref columnIndex, x)).ToList();
                            table.Columns.AddRange(dataColumns.ToArray());

                            // The header goes to the cache writer as its first record, and the
                            // NextRecord call in the loop below ends it.
                            csvReader.Context.Record.ForEach(x => writer?.WriteField(x));
                        }
                        else if (csvReader.Read())
                        {
                            // Without a header, the first data record both defines one column per
                            // field and becomes the first table row.
                            var row = table.NewRow();
                            foreach (var item in csvReader.Context.Record)
                            {
                                var column = CreateColumn(ref columnIndex);
                                dataColumns.Add(column);
                                table.Columns.Add(column);

                                row.SetField(column, item);
                            }

                            table.Rows.Add(row);
                        }

                        // Fields are matched to columns by index, so every later record must have
                        // no more fields than the first record had.
                        while (csvReader.Read())
                        {
                            // Ends the previously written record before this record's fields are
                            // written.
                            writer?.NextRecord();

                            var row = table.NewRow();

                            var i = 0;
                            foreach (var field in csvReader.Context.Record)
                            {
                                var col = dataColumns[i];
                                row.SetField(col, field);
                                i++;

                                writer?.WriteField(field);
                            }

                            table.Rows.Add(row);

                            // Counts every row in the table, including a first data row added
                            // without a header, so maxRows 10 stops once the tenth row is added.
                            if (maxRows != null && maxRows.Value <= table.Rows.Count)
                                break;
                        }
                    }
                    finally
                    {
                        // Disposed in finally so the cache writer is released even when reading
                        // fails.
                        writer?.Dispose();
                    }
                }

                return table;
            }).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Logger
        /// </summary>
        /// <value>The logger.</value>
        private static ILog Logger => LogManager.GetLogger(typeof(CsvDataTableProvider));
    }
}
