using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins
{
    /// <summary>
    /// An interpreter that turns the content of a <see cref="SourceSession"/> into a table (CSV, fixed length).
    /// </summary>
    public interface IDataTableProvider
    {
        event AsyncEventHandler<EventArgs> DataChanged;

        string Name { get; }

        string Description { get; }

        ICommand SettingsCommand { get; }

        Task<DataTable> GetDataAsync(SupplierModel supplier, SourceSession session, int? maxRows = null);

        Encoding GetEncoding(SupplierModel supplier);

        CultureInfo GetCultureInfo(SupplierModel supplier);
    }
}
