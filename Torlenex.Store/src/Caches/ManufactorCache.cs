/*
 * Keeps IHersteller entries for one tenant, keyed by name, in the inherited Storage. The database
 * paths open a product service through GetElementByTenant with the Tag as text. They pass a name
 * to AddOrUpdateHersteller and look up the entry in HerstellerListe by the returned id. Two
 * further overloads fill Storage from given entries or pairs without touching the database. Keys
 * already present are never overwritten.
 */
namespace Torlenex.Store.Caches
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Catel;
    using Catel.Caching;
    using Core.Database;
    using JTLWawi;
    using JTLWawi.Caching;
    using JTLWawi.Features;
    using JTLWawi.Modell;
    using JTLWawi.Modell.V100000;
    using Utils.Caching;

    using Utils.Service;

    /// <summary>
    /// Cache für genutzte Hersteller <see cref="IHersteller"></see>
    /// </summary>
    internal class ManufactorCache : BaseCacheService<string, IHersteller>, IManufactorCache
    {
        #region Fields
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        #endregion Fields

        #region Constructors
        public ManufactorCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
        {
            Argument.IsNotNull(() => jtlWawiDatabaseService);
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        #endregion Constructors


        #region Methods

        public override void InitializeCache()
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                foreach (var hersteller in productService.HerstellerListe)
                {
                    // Null entries are skipped. When several entries share a name, only the first
                    // is kept.
                    if (hersteller != null && !Storage.Contains(hersteller.Name))
                    {
                        Storage.Add(hersteller.Name, hersteller);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<string> keys)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // Distinct stops a repeated key from calling AddOrUpdateHersteller twice in one
                // batch.
                foreach (var key in keys.Distinct())
                {
                    if (!string.IsNullOrWhiteSpace(key) && !Storage.Contains(key))
                    {
                        var manufactorId = productService.AddOrUpdateHersteller(key);
                        var value = productService.HerstellerListe.SingleOrDefault(x => x.HerstellerId == manufactorId);

                        // If no listed entry has the returned id, nothing is stored and the key
                        // stays uncached.
                        if (value != null)
                        {
                            Storage.Add(key, value);
                        }
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<IHersteller> values)
        {
            foreach (var hersteller in values)
            {
                // Each entry is keyed by its own Name. The null-conditional access lets null
                // entries and entries with a null or empty name be skipped without an exception.
                if (!string.IsNullOrEmpty(hersteller?.Name) && !Storage.Contains(hersteller.Name))
                {
                    Storage.Add(hersteller.Name, hersteller);
                }
            }
        }


        public override void InitializeCache(IEnumerable<KeyValuePair<string, IHersteller>> keyValues)
        {
            foreach (var keyValue in keyValues)
            {
                // The pair's key is used, not the entry's Name, so an entry can be stored under a
                // different name.
                if (!string.IsNullOrEmpty(keyValue.Key) && !Storage.Contains(keyValue.Key))
                {
                    Storage.Add(keyValue.Key, keyValue.Value);
                }
            }
        }

        protected override IHersteller FetchEntity(string manufactorName)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // Every fetch calls AddOrUpdateHersteller before the lookup. The result is null if
                // no listed entry has the returned id.
                var manufactorId = productService.AddOrUpdateHersteller(manufactorName);

                return productService.HerstellerListe.SingleOrDefault(x => x.HerstellerId == manufactorId);
            }
        }

        #endregion Methods
    }
}
