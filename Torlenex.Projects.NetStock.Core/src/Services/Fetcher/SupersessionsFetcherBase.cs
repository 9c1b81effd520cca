using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="ISupersessionsFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="ISupersessionsFetcher" />
    public abstract class SupersessionsFetcherBase : DataFetcherBase<SupersessionsRequest>, ISupersessionsFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to supersession rows, which feed supersessions.csv.
        /// </summary>
        protected SupersessionsFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
