namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    using System.Data.SqlClient;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Catel.Services;
    using Torlenex.Utils.VersionedSql;

    /// <summary>
    /// Generic base class for a <see cref="IDataFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IDataFetcher" />
    public abstract class DataFetcherBase<TEntity> : ServiceBase, IDataFetcher
        where TEntity : INetStockEntity
    {
        /// <summary>
        /// Every write from a derived fetcher goes through this service.
        /// </summary>
        private readonly INetStockCsvFileWriterService _csvFileWriterService;

        public DataFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
        {
            _csvFileWriterService = csvFileWriterService;
        }

        /// <summary>
        /// Each fetcher loads its own data for the given tenant and writes it through WriteAsync.
        /// </summary>
        public abstract Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// There is no setter and no default is assigned, so this is null unless a derived class
        /// overrides it.
        /// </summary>
        public virtual bool? IsHistory { get; }

        /// <summary>
        /// The constraint limits entities to this fetcher's entity type or a subtype. The
        /// finalWrite flag is passed on unchanged to mark the last batch.
        /// </summary>
        protected Task WriteAsync<T>(T[] entities, bool finalWrite = false, CancellationToken cancellationToken = default)
            where T : TEntity
        {   
            return _csvFileWriterService.WriteDataAsync(finalWrite, cancellationToken, entities);
        }

        /// <summary>
        /// Helper to retrieve scrip from "JTL-Wawi" database based on its identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="connectionStringBuilder">The connection string of the NetStock database (NOT the JTL-Wawi one).</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected async Task<IVersionableScriptItem>
            GetScriptAsync(string identity, SqlConnectionStringBuilder connectionStringBuilder,
                CancellationToken cancellationToken = default(CancellationToken))
        {
            // The script service is resolved on every call rather than injected, so it must be
            // registered before the first fetch.
            var versionableSqlScriptService = this.GetDependencyResolver().Resolve<IVersionableSqlScriptService>();

            // Scripts are looked up under the fixed "JTL-Wawi" key and the given identity.
            var scriptItem = await versionableSqlScriptService
                .GetScriptAsync<IVersionableScriptItem>("JTL-Wawi", identity, connectionStringBuilder,
                    cancellationToken).ConfigureAwait(false);
            return scriptItem;
        }
    }
}
