using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="ISupplierFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="ISupplierFetcher" />
    public abstract class SupplierFetcherBase : DataFetcherBase<SupplierRequest>, ISupplierFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to supplier rows, which feed supplier.csv.
        /// </summary>
        protected SupplierFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
