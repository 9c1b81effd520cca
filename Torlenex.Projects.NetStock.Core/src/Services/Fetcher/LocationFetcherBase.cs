using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="ILocationFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="ILocationFetcher" />
    public abstract class LocationFetcherBase : DataFetcherBase<LocationRequest>, ILocationFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to location rows.
        /// </summary>
        protected LocationFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
