using System.Data;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using CsvHelper;
using CsvHelper.Configuration;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using BasePlugin = Torlenex.Utils.PluginSystem.BasePlugin;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins
{
    using System;
    using Catel;

    /// <summary>
    /// Base for plugins that turn a supplier source into a DataTable and read per-supplier flat
    /// file settings.
    /// </summary>
    public abstract class DataTableProvider : BasePlugin, IDataTableProvider
    {
        /// <summary>
        /// Occurs when the data changed.
        /// </summary>
        public event AsyncEventHandler<EventArgs>? DataChanged;

    

        /// <summary>
        /// Gets the data set.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        /// <param name="session">The session.</param>
        /// <param name="maxRows"></param>
        /// <returns>System.Data.DataTable.</returns>
        public abstract Task<DataTable?> GetDataAsync(SupplierModel supplier, SourceSession session,int? maxRows);

        /// <summary>
        /// Called when [data changed].
        /// </summary>
        protected Task OnDataChangedAsync()
        {
            // Returns null when nobody is subscribed, so callers awaiting this task must handle a
            // null task.
            return this.DataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets the settings command.
        /// </summary>
        /// <returns>ICommand.</returns>
        public virtual ICommand? SettingsCommand => null;

        /// <summary>
        /// Gets the encoding.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        /// <returns>Encoding.</returns>
        public Encoding GetEncoding(SupplierModel supplier)
        {
            // Without a stored code page, the system default code page is used. An unknown stored
            // code page makes GetEncoding throw.
            var ecCodePage = PluginPropertiesExtension.GetProperty(supplier.Properties,
                "DataProviderFlatFileEncodingCodePageProperty",
                Encoding.Default.CodePage);

            return Encoding.GetEncoding(ecCodePage);
        }

        /// <summary>
        /// Gets the culure information.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        /// <returns>CultureInfo.</returns>
        public CultureInfo GetCultureInfo(SupplierModel supplier)
        {
            // Without a stored culture, the current UI culture is used. An invalid name makes
            // GetCultureInfo throw.
            string ci =
                PluginPropertiesExtension.GetProperty(supplier.Properties,
                    "DataProviderFlatFileCultureInfoProperty",
                    CultureInfo.CurrentUICulture.Name);

            return CultureInfo.GetCultureInfo(ci);
        }

        /// <summary>
        /// Creates the column.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <returns>DataColumn.</returns>
        protected static DataColumn CreateColumn(ref int columnIndex)
        {
            // Gives the column a stable name, Column{index}, and a display caption. The index is
            // advanced for the caller, so repeated calls number columns 0, 1, 2…
            var col = new DataColumn($"Column{columnIndex}");

            col.Caption = $"Spalte {columnIndex}";
            columnIndex++;
            return col;
        }

        protected static DataColumn CreateColumn(ref int columnIndex, string s)
        {
            var col = new DataColumn($"Column{columnIndex}");

            // The caption shows both the index and the header text. Example: index 2 with "Stock"
            // gives "[2] Stock".
            col.Caption = $"[{columnIndex}] {s}";
            columnIndex++;
            return col;
        }
    }
}
