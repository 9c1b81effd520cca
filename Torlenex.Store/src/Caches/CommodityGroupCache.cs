/*
 * Keeps commodity groups for one tenant, keyed by name, in the inherited Storage. The database
 * paths open a product service through GetElementByTenant with the Tag as text, and the using
 * block disposes it when the call ends. Groups are either read in bulk or ensured by name and then
 * looked up. The key-value overload needs no service. Keys already in Storage are never
 * overwritten.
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
    /// Cache für genutzte Warengruppen <see cref="IWarengruppe"></see>
    /// </summary>
    internal class CommodityGroupCache : BaseCacheService<string, IWarengruppe>, ICommodityGroupCache
    {
        #region Fields
        /// <summary>
        /// Set once in the constructor, which rejects null; every method that reads the database
        /// opens a new service from it.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        #endregion Fields

        #region Constructors
        public CommodityGroupCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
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
                foreach (var warengruppe in productService.CommodityGroups)
                {
                    // Null groups are skipped. When several groups share a name, only the first is
                    // kept.
                    if (warengruppe != null && !Storage.Contains(warengruppe.Name))
                    {
                        Storage.Add(warengruppe.Name, warengruppe);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<string> keys)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // Distinct makes a repeated input key run the ensure and lookup only once.
                foreach (var key in keys.Distinct())
                {
                    if (!string.IsNullOrWhiteSpace(key) && !Storage.Contains(key))
                    {
                        // The group is selected by the returned id, not by its name. Single throws
                        // unless exactly one group has that id.
                        var warengruppenId = productService.EnsureWarengruppe(key);
                        var value = productService.CommodityGroups.AsQueryable().Single(x => x.WarengruppeId == warengruppenId);
                        Storage.Add(key, value);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<KeyValuePair<string, IWarengruppe>> keyValues)
        {
            foreach (var keyValue in keyValues)
            {
                // Pairs with a null or empty key are dropped, but a null value under a valid key
                // is stored.
                if (!string.IsNullOrEmpty(keyValue.Key) && !Storage.Contains(keyValue.Key))
                {
                    Storage.Add(keyValue.Key, keyValue.Value);
                }
            }
        }

        protected override IWarengruppe FetchEntity(string commodityGroup)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // The id returned here is unused; the group is found by name instead.
                // SingleOrDefault gives null if no group has that name and throws if several do.
                productService.EnsureWarengruppe(commodityGroup);

                return
                    productService.CommodityGroups.SingleOrDefault(x => x.Name == commodityGroup);
            }
        }

        #endregion Methods
    }
}
