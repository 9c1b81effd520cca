using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="ICustomerOrderFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="ICustomerOrderFetcher" />
    public abstract class CustomerOrderFetcherBase : DataFetcherBase<OutstandingCustomerOrderRequest>, ICustomerOrderFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to outstanding customer order rows; it adds nothing beyond the
        /// typed base.
        /// </summary>
        protected CustomerOrderFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
