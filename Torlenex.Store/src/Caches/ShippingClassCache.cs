/*
 * Keeps IVersandklasse entries for one tenant, keyed by name, in the inherited Storage. The
 * database paths open a product service through GetElementByTenant with the Tag as text and
 * dispose it at the end. A name is passed to EnsureShippingClass, and the class with the returned
 * id is then taken from ShipmentClasses. The key-value overload stores the given pairs directly.
 * Keys already in Storage are left unchanged.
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
    /// Cache für genutzte Versandklassen <see cref="IVersandklasse"></see>
    /// </summary>
    internal class ShippingClassCache : BaseCacheService<string, IVersandklasse>, IShippingClassCache
    {
        #region Fields
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        #endregion Fields

        #region Constructors
        public ShippingClassCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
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
                foreach (var shipmentClass in productService.ShipmentClasses)
                {
                    // When several classes share a name, only the first one listed is stored.
                    if (!Storage.Contains(shipmentClass.Name))
                    {
                        Storage.Add(shipmentClass.Name, shipmentClass);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<string> keys)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // Distinct keeps a repeated key from calling EnsureShippingClass twice in one
                // batch.
                foreach (var key in keys.Distinct())
                {
                    if (!string.IsNullOrWhiteSpace(key) && !Storage.Contains(key))
                    {
                        // The returned id is cast to byte before it is compared with
                        // VersandklasseId. Single then throws unless exactly one class has that
                        // id.
                        var shipmentClassId = (byte)productService.EnsureShippingClass(key);
                        var value = productService.ShipmentClasses.AsQueryable().Single(x => x.VersandklasseId == shipmentClassId);

                        Storage.Add(key, value);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<KeyValuePair<string, IVersandklasse>> keyValues)
        {
            foreach (var keyValue in keyValues)
            {
                // Pairs with a null or empty key are dropped, and a null value under a valid key
                // is stored.
                if (!string.IsNullOrEmpty(keyValue.Key) && !Storage.Contains(keyValue.Key))
                {
                    Storage.Add(keyValue.Key, keyValue.Value);
                }
            }
        }

        protected override IVersandklasse FetchEntity(string commodityGroup)
        {
            using (var productService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tag?.ToString()))
            {
                // The given name is ensured first, and its id selects the class. Single throws if
                // no class or several classes match.
                var shipmentClassId = productService.EnsureShippingClass(commodityGroup);

                return productService.ShipmentClasses.AsQueryable().Single(x => x.VersandklasseId == shipmentClassId);
            }
        }

        #endregion Methods
    }
}
