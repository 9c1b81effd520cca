/*
 * Caches product state records, keyed by ZustandId, for the tenant named by the cache's Tag. Each
 * loader opens a tenant product service, reads its state feature set only when the service
 * supports it, and disposes the service afterwards. If the feature is missing, nothing is loaded
 * and a single lookup yields null. The three InitializeCache overloads fill Storage in bulk, while
 * FetchEntity resolves one id on demand for the base cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.Utils.Caching;

namespace Torlenex.Store.Caches
{
    internal class ProductStateCache : BaseCacheService<int, IState>, IProductStateCache
    {
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        public ProductStateCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
        {
            // Rejecting null here lets every loader below use the database service without further
            // checks.
            this._jtlWawiDatabaseService = jtlWawiDatabaseService ?? throw new ArgumentNullException(nameof(jtlWawiDatabaseService));

        }

        #region Overrides of BaseCacheService<int,IState>

        public override void InitializeCache()
        {
            // When Tag is null the tenant argument is null too; the using block disposes the
            // service even if a state lookup throws.
            using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(this.Tag?.ToString()))
            {
                if (productService.SupportsFeature<IProductServiceState>())
                {
                    IProductServiceState productServiceState = productService.GetFeatureSet<IProductServiceState>();
                    foreach (IState state in productServiceState.States)
                    {
                        // Ids already cached are skipped, so calling this again does not add a
                        // second entry.
                        if (!this.Storage.Contains(state.ZustandId))
                        {
                            this.Storage.Add(state.ZustandId, state);
                        }
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<int> keys)
        {

            using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(this.Tag?.ToString()))
            {
                if (productService.SupportsFeature<IProductServiceState>())
                {
                    IProductServiceState productServiceState = productService.GetFeatureSet<IProductServiceState>();
                    // Distinct makes repeated keys trigger only one lookup and one Add each.
                    foreach (int stateId in keys.Distinct())
                    {
                        // An id with no matching state gives null, and that null is stored; more
                        // than one matching state makes SingleOrDefault throw
                        // InvalidOperationException.
                        var state = productServiceState.States.SingleOrDefault(x => x.ZustandId == stateId);
                        this.Storage.Add(stateId, state);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<KeyValuePair<int, IState>> keyValues)
        {

            foreach (KeyValuePair<int, IState> valuePair in keyValues)
            {

                // An entry that is already present keeps its cached value, and the incoming one is
                // dropped.
                if (!this.Storage.Contains(valuePair.Key))
                {
                    this.Storage.Add(valuePair.Key, valuePair.Value);
                }
            }
        }

        protected override IState FetchEntity(int stateId)
        {
            using (IProductService productService = this._jtlWawiDatabaseService.GetElementByTenant<IProductService>(this.Tag?.ToString()))
            {
                if (productService.SupportsFeature<IProductServiceState>())
                {
                    IProductServiceState productServiceState = productService.GetFeatureSet<IProductServiceState>();
                    return productServiceState.States.SingleOrDefault(x => x.ZustandId == stateId);
                }
                // Reached only when the service lacks the state feature, so the caller gets null
                // just as for an unknown id.
                return null;
            }
        }

        #endregion
    }
}
