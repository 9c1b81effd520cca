using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IPurchaseOrderFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IPurchaseOrderFetcher" />
    public abstract class PurchaseOrderFetcherBase : DataFetcherBase<OutstandingPurchaseOrderRequest>, IPurchaseOrderFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to outstanding purchase order rows.
        /// </summary>
        protected PurchaseOrderFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
