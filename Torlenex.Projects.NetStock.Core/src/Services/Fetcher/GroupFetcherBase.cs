using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IGroupFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IGroupFetcher" />
    public abstract class GroupFetcherBase : DataFetcherBase<CustomGroupRequest>, IGroupFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to custom group rows.
        /// </summary>
        protected GroupFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}
