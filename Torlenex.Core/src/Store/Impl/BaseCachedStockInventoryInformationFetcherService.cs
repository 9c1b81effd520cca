using Catel.Caching;
using Catel.Caching.Policies;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store.Impl
{
    /// <summary>
    /// Base for stock fetchers that answer repeated queries for the same product from a short-lived
    /// cache and call FetchStockInternal only on a miss.
    /// </summary>
    public abstract class BaseCachedStockInventoryInformationFetcherService : TaggedServiceBase, IStockInventoryInformationFetcherService
    {

        /// <summary>
        /// Entries expire one minute after they are stored. The key is the product identifier
        /// with the details, so the result depends on how IProductIdentifier defines equality.
        /// </summary>
        private readonly ICacheStorage<(IProductIdentifier, StockDetails), IReadOnlyCollection<IStockInventoryInformation>> _cache = new CacheStorage<(IProductIdentifier, StockDetails), IReadOnlyCollection<IStockInventoryInformation>>(() => ExpirationPolicy.Duration(TimeSpan.FromMinutes(1), false));


        public Task<IReadOnlyCollection<IStockInventoryInformation>> FetchStock(IProductIdentifier identifier, StockDetails details)
        {
            // The details are part of the cache key, so a hit returns only what was stored for
            // this identifier with the same details.
            return this._cache.GetFromCacheOrFetchAsync((identifier, details),async () =>
            {
                var information = await this.FetchStockInternal(identifier, details);
                return information;
       
            });

        }

        /// <summary>
        /// Called only on a cache miss. The returned collection is what gets cached.
        /// </summary>
        protected abstract Task<IReadOnlyCollection<IStockInventoryInformation>> FetchStockInternal(IProductIdentifier identifier, StockDetails details);
    }
}
