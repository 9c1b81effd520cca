using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IStockFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IStockFetcher" />
    public abstract class StockFetcherBase : DataFetcherBase<StockByLocationRequest>, IStockFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to stock-per-location rows, which feed stock.csv.
        /// </summary>
        protected StockFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
