using System;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins
{
    /// <summary>
    /// Where a supplier's stock file comes from (e.g. an FTP server): opens sessions and gives its settings view model.
    /// </summary>
    public interface ISourceProvider
    {
        string Name { get; }

        string Description { get; }

        SourceSession GetSession(SupplierModel supplier, string password);

        SourceSession GetSession(SupplierModel supplier);

        bool IsAccessible(SupplierModel supplier, out Exception ex);

        StockImportSourceViewModel GetSettings(SupplierModel model);
    }
}
