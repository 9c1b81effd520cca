/*
 * Keeps the list of installations reported by the connector service, adds and removes installation
 * paths through it, and saves a copy in settings for when the service cannot be reached. Reads go
 * through a 60-second in-memory cache under one fixed key. Every add or remove clears that cache
 * and rereads, so the returned array reflects the change. A fetch that times out is retried once
 * and then falls back to the last saved copy, and IsCached tells callers which of these happened.
 */
namespace Torlenex.Projects.WawiStarter
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Catel.Caching;
    using Catel.Caching.Policies;

    using Torlenex.Core.Properties;
    using Torlenex.JTLWawi.Connector;
    using Torlenex.Projects.WawiStarter.Properties;
    using Torlenex.Utils.Service;
    using Torlenex.WawiConnection.Services;
    using Torlenex.WawiConnection.Services.Operations.Response;

    internal class InstallationService : Catel.Services.ServiceBase, IInstallationService
    {
        private readonly ISerializerService _serializerService;

        /// <summary>
        /// Entries expire 60 seconds after they are stored, so a reread within that window returns
        /// the same array without contacting the connector.
        /// </summary>
        private readonly ICacheStorage<string, WawiInstallation[]> _installationCache = new CacheStorage<string, WawiInstallation[]>(
            () => ExpirationPolicy.Duration(TimeSpan.FromSeconds(60)));

        public InstallationService(ISerializerService serializerService)
        {
            if (serializerService is null)
            {
                throw new ArgumentNullException(nameof(serializerService));
            }

            this._serializerService = serializerService;
        }

        /// <summary>
        /// Set by each real fetch: false when the connector answered, true when the saved copy was
        /// used; a cache hit leaves it unchanged.
        /// </summary>
        public bool IsCached { get; private set; }

        public WawiInstallation[] AddVersion(string pathToInstallation)
        {
            try
            {
                using (var client = ConnectorClient.CreateDefaultClient(ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                {
                    client.RegisterInstallation(pathToInstallation);
                }
            }
            catch (TimeoutException)
            {
            }

            // Reached even after a timeout, so the cache is cleared and the caller gets whatever
            // the connector or the saved copy now reports.
            this._installationCache.Clear();
            return this.GetInstallations();
        }

        public async Task<WawiInstallation[]> AddVersionAsync(string pathToInstallation)
        {
            // AddVersion already refetches; its result is discarded and the list is read again
            // through the async cache path, which normally hits the entry just stored.
            await Task.Run(() => this.AddVersion(pathToInstallation));
            return await this.GetInstallationsAsync();
        }

        public WawiInstallation[] GetInstallations()
        {
            // The key is a fixed literal, so all callers share one cached list.
            return this._installationCache.GetFromCacheOrFetch(
                "null",
                () => this.FetchInstallations());
        }

        public Task<WawiInstallation[]> GetInstallationsAsync()
        {
            return this._installationCache.GetFromCacheOrFetchAsync(
                "null",
                () => this.FetchInstallationsAsync());
        }

        public WawiInstallation[] RemoveVersion(string pathToInstallation)
        {
            try
            {
                using (var client = ConnectorClient.CreateDefaultClient(ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                {
                    client.UnRegisterInstallation(pathToInstallation);
                }
            }
            catch (TimeoutException)
            {
            }

            this._installationCache.Clear();

            return this.GetInstallations();
        }

        public async Task<WawiInstallation[]> RemoveVersionAsync(string pathToInstallation)
        {
            await Task.Run(() => this.RemoveVersion(pathToInstallation));
            return await this.GetInstallationsAsync();
        }

        private WawiInstallation[] FetchInstallations(bool first = true)
        {
            this.IsCached = false;

            WawiInstallation[] installations;

            try
            {
                using (var client = ConnectorClient.CreateDefaultClient(ServiceSettings.Default.QuareZoConnectorServiceEndpoint))
                {
                    installations = client.GetInstallations().ToArray();
                }

                // Only a successful call reaches here, so the saved copy is the last list the
                // connector returned, stamped with local time.
                Settings.Default.CachedInstallations = this._serializerService.Serialize(installations);
                Settings.Default.LastCacheDate = DateTime.Now;
                Settings.Default.Save();
            }
            catch (TimeoutException)
            {
                if (first)
                {
                    // Retries once with first set to false; a second timeout skips this branch and
                    // loads the saved copy instead of recursing again.
                    return this.FetchInstallations(false);
                }

                installations = this._serializerService.Deserialize<WawiInstallation[]>(Settings.Default.CachedInstallations);
                this.IsCached = true;
            }

            // If the result is null, callers get an empty array instead.
            return installations ?? Enumerable.Empty<WawiInstallation>().ToArray();
        }

        private Task<WawiInstallation[]> FetchInstallationsAsync()
        {
            // Runs the blocking fetch on the thread pool so the async cache path does not block
            // the caller.
            return Task.Run(() => this.FetchInstallations());
        }
    }
}
