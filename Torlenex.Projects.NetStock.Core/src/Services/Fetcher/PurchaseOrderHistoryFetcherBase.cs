using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IPurchaseOrderHistoryFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IPurchaseOrderHistoryFetcher" />
    public abstract class PurchaseOrderHistoryFetcherBase : DataFetcherBase<CompletedPurchaseOrderRequest>, IPurchaseOrderHistoryFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to completed purchase order rows, kept apart from outstanding
        /// ones.
        /// </summary>
        protected PurchaseOrderHistoryFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
