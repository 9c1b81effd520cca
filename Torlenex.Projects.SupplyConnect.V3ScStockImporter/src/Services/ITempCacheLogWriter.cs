using CsvHelper;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services
{
    /// <summary>
    /// Writes the rows read from a supplier file (as read and as interpreted) to a cache file for checking.
    /// </summary>
    public interface ITempCacheLogWriter
    {
        CsvWriter CreateInterpretedWriter(string cacheFile, SupplierModel supplier);

        CsvWriter CreateOriginalWriter(string cacheFile, SupplierModel supplier, int? maxRows);
    }
}
