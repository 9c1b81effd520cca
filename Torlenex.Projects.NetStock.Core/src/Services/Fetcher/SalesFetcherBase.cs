using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="ISalesFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="ISalesFetcher" />
    public abstract class SalesFetcherBase : DataFetcherBase<SalesIssuesBaseRequest>, ISalesFetcher
    {
        /// <summary>
        /// Uses the sales base row type, so both detailed and per-month sales entities can be
        /// written if they derive from it.
        /// </summary>
        protected SalesFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
