/*
 * Registers the store plugin through MEF as an IStoragePlugin under a fixed Identity. The plugin's
 * service list extends the base list with five store services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Torlenex.Core.Store;

namespace Torlenex.Store
{
    [Export(typeof(IStoragePlugin))]
    public class StorePlugin : BaseStoragePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("F38F8570-3A37-4105-9F32-9D915910F9A5");

        #region Overrides of BaseStoragePlugin

        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                // The base mappings come first, followed by this plugin's
                // interface-to-implementation pairs.
                foreach (KeyValuePair<Type, Type> pair in base.Services)
                    yield return pair;

                yield return new KeyValuePair<Type, Type>(typeof(IProductFinderService), typeof(ProductFinderService));
                yield return new KeyValuePair<Type, Type>(typeof(ICategoryStoreService), typeof(CategoryStoreService));
                yield return new KeyValuePair<Type, Type>(typeof(IChararisticsStoreService), typeof(ChararisticsStoreService));
                yield return new KeyValuePair<Type, Type>(typeof(ISupplierProductStoreService), typeof(SupplierProductStoreService));
                // IProductStoreService is mapped to ProductStoreServiceSingle.
                yield return new KeyValuePair<Type, Type>(typeof(IProductStoreService), typeof(ProductStoreServiceSingle));

            }
        }

        #endregion
    }
}
