/*
 * Keeps IEinheit units for one tenant in the inherited Storage, keyed by the name of their default
 * language. Each database path first checks whether the product service supports
 * IProductServiceV1. If it does not, the path stops without effect or returns null. Otherwise the
 * path works through that feature set's SalesUnits and EnsureSalesUnit. The key-value overload
 * stores the given pairs without opening a service.
 */
namespace Torlenex.Store.Caches
{
    using System.Collections.Generic;
    using Catel;
    using System.Linq;
    using Catel.Caching;
    using Core.Database;
    using JTLWawi;
    using JTLWawi.Caching;
    using JTLWawi.Modell;
    using JTLWawi.Features;
    using JTLWawi.Modell.V100000;
    using Utils.Caching;

    using Utils.Service;

    /// <summary>
    /// Cache für genutzte Einheiten <see cref="IEinheit"></see>
    /// </summary>
    internal class SalesUnitCache : BaseCacheService<string, IEinheit>, ISalesUnitCache
    {
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        public SalesUnitCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
        {
            Argument.IsNotNull(() => jtlWawiDatabaseService);
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        #region Methods

        public override void InitializeCache()
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // Without the feature, the cache stays as it was and no exception is raised.
                if (!productService.SupportsFeature<IProductServiceV1>())
                {
                    return;
                }

                foreach (var salesUnit in productService.GetFeatureSet<IProductServiceV1>().SalesUnits)
                {
                    // The key is GetDefaultLanguage().Name, which is evaluated twice here. A
                    // second unit with the same default name is skipped.
                    if (salesUnit != null && !Storage.Contains(salesUnit.GetDefaultLanguage().Name))
                    {
                        Storage.Add(salesUnit.GetDefaultLanguage().Name, salesUnit);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<string> keys)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                if (!productService.SupportsFeature<IProductServiceV1>())
                {
                    return;
                }

                // The feature set is fetched once and reused for every key in the loop.
                var featureSet = productService.GetFeatureSet<IProductServiceV1>();

                foreach (var key in keys.Distinct())
                {
                    // This check uses IsNullOrEmpty, so a whitespace-only key such as " " still
                    // reaches EnsureSalesUnit.
                    if (!string.IsNullOrEmpty(key) && !Storage.Contains(key))
                    {
                        var salesUnitId = featureSet.EnsureSalesUnit(key);
                        var value = featureSet.SalesUnits.SingleOrDefault(x => x.EinheitId == salesUnitId);

                        // SingleOrDefault can yield null when no unit has the returned id, and
                        // that null is stored under the key.
                        Storage.Add(key, value);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<KeyValuePair<string, IEinheit>> keyValues)
        {
            foreach (var keyValue in keyValues)
            {
                // Pairs with a null or empty key are ignored, and existing keys keep their value.
                if (!string.IsNullOrEmpty(keyValue.Key) && !Storage.Contains(keyValue.Key))
                {
                    Storage.Add(keyValue.Key, keyValue.Value);
                }
            }
        }

        protected override IEinheit FetchEntity(string salesUnitName)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                if (!productService.SupportsFeature<IProductServiceV1>())
                {
                    // A null result here means the service lacks the feature, not that the name is
                    // unknown.
                    return null;
                }

                var featureSet = productService.GetFeatureSet<IProductServiceV1>();
                // The name is ensured first, and the returned id then selects the unit from
                // SalesUnits.
                var salesUnitId = featureSet.EnsureSalesUnit(salesUnitName);

                return featureSet.SalesUnits.SingleOrDefault(x => x.EinheitId == salesUnitId);
            }
        }

        #endregion Methods

    }
}
