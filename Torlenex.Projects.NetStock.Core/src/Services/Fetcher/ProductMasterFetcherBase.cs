using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IProductMasterFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IProductMasterFetcher" />
    public abstract class ProductMasterFetcherBase : DataFetcherBase<ProductMasterRequest>, IProductMasterFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to product master rows.
        /// </summary>
        protected ProductMasterFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
