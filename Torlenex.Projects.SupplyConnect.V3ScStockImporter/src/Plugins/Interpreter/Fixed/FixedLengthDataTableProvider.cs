/*
 * Reads a supplier's source as fixed-width records. The width list, stored as text under
 * "DataProviderFixedLengthProperty", is parsed by GetColumns, and one unnamed column is created
 * per width. Each record then reads exactly that many characters per field and skips any line
 * breaks that follow. Rows go into the DataTable and to the cache writer when one is returned.
 * GetColumns is also used by the settings view model to validate and preview the same text that
 * the settings command edits in a dialog.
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
using Catel.MVVM;
using CsvHelper;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Fixed.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Fixed
{
    /// <summary>
    /// Fixed length interpreter
    /// </summary>
    [Export(typeof(IDataTableProvider))]
    public class FixedLengthDataTableProvider : DataTableProvider
    {
        private ICommand _settingsCommand;

        /// <inheritdoc />
        public override Guid Identity => new Guid("94D0FD80-8D8F-4A57-AEC8-C02AA719C5A9");

        /// <inheritdoc />
        public override string Name => "Feste Satzlängen Interpreter";
        /// <inheritdoc />

        public override string Description => "Wenn die Datei über Felder mit Fester Satzlänge verfügt, können Diese mit Hilfe dieses Interpreters vertanden werden";

        /// <inheritdoc />
        public override ICommand SettingsCommand => _settingsCommand ??= new TaskCommand<SupplierModel>(OnSettingsCommandExecuteAsync);

        private async Task OnSettingsCommandExecuteAsync(SupplierModel supplier)
        {
            var uiService = this.GetDependencyResolver().Resolve<Core.Services.IVisualizerService>();

            var vm = this.CreateInstance<FixedLengthConfigViewModel>(supplier);
            var result = await uiService.ShowWindowDialogAsync(vm).ConfigureAwait(false);

            // A null dialog result counts as accepted, so only an explicit false skips the
            // data-changed notification.
            if (result ?? true)
                await OnDataChangedAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Splits on ',', ';' or '|', trims, and drops empty entries, so "10, 5;|20" gives [10, 5,
        /// 20] with okay true. Null or empty input gives an empty array with okay false. Any entry
        /// that is not an integer makes int.Parse throw a FormatException.
        /// </summary>
        internal static int[] GetColumns(string rowDefinition, out bool okay)
        {
            var cols = (rowDefinition ?? string.Empty).Split(new[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
            okay = cols.Any(x => int.TryParse(x, out _));

            return cols.Select(int.Parse).ToArray();
        }

        /// <inheritdoc />
        public override Task<DataTable> GetDataAsync(SupplierModel supplier, SourceSession session, int? maxRows)
        {
            // The default "100" yields a single column 100 characters wide.
            var columnDefinition = GetColumns(supplier.Properties.GetProperty("DataProviderFixedLengthProperty", "100"), out _);

            string cacheFile = null;
            if (supplier.Properties.GetProperty("CacheDownloadsProperty", false))
                cacheFile = supplier.Properties.GetProperty("CachePathProperty", "");

            var tempCacheWriter = this.GetDependencyResolver().Resolve<ITempCacheLogWriter>();
            return Task.Run(() =>
            {
                IList<DataColumn> columns = new List<DataColumn>();
                DataTable dt = new DataTable();

                // The true flag lets a byte order mark in the stream override the supplier's
                // configured encoding.
                using var sr = new StreamReader(session.GetContentStream(), GetEncoding(supplier), true);
                CsvWriter writer = tempCacheWriter.CreateOriginalWriter(cacheFile, supplier, maxRows);

                var columnIndex = 1;
                // Creates one column per width, relying on CreateColumn to advance columnIndex;
                // "10,20" gives two columns.
                while (columnIndex <= columnDefinition.Length)
                {
                    var column = CreateColumn(ref columnIndex);
                    columns.Add(column);
                    dt.Columns.Add(column);
                }

                try
                {
                    // Each pass reads one record whose length is the sum of the widths and
                    // contains no line break.
                    while (sr.EndOfStream == false)
                    {
                        writer?.NextRecord();
                        var row = dt.NewRow();

                        var i = 0;
                        foreach (var col in columnDefinition)
                        {
                            // ReadBlock may return fewer characters at the end of the stream, and
                            // the unfilled part of the buffer then stays as '\0' characters in the
                            // field string.
                            var buffer = new char[col];
                            sr.ReadBlock(buffer, 0, col);

                            var item = columns[i];
                            var data = new string(buffer);
                            row.SetField(item, data);

                            writer?.WriteField(data);
                            i++;
                        }

                        while (true)
                        {
                            char next = (char)sr.Peek();
                            if (next == '\n' || next == '\r')
                                sr.Read();
                            else
                                break;
                        }

                        dt.Rows.Add(row);

                        // maxRows is compared with the rows already added, so reading stops right
                        // after the row that reaches the limit.
                        if (maxRows != null && maxRows.Value <= dt.Rows.Count)
                            break;
                    }
                }
                finally
                {
                    // Disposed in finally so the cache writer is released even when reading fails.
                    writer?.Dispose();
                }

                return dt;
            });
        }
    }
}
