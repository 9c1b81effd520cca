using Catel;
using System;
using System.Collections.Generic;
using Torlenex.Core.Expressions;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Base for tenant-tagged services that map variations and variation combinations onto
    /// products.
    /// </summary>
    public abstract class BaseProductFeatureService : TaggedServiceBase, IProductFeatureService
    {
        /// <summary>
        /// Maps the child products.
        /// </summary>
        /// <param name="fatherProduct">The father product.</param>
        /// <param name="combinationCollector">The combination collector.</param>
        /// <param name="config">The configuration to restrict variations.</param>
        /// <param name="comparer"></param>
        public abstract void MapChildProducts(SalesProduct fatherProduct, IProductFeatureCombinationCollector combinationCollector, IVariationConfiguration config, IComparer<string> comparer = null);

        /// <summary>
        /// Maps the product feature combination entries.
        /// </summary>
        /// <param name="productid">The productid.</param>
        /// <param name="product">The product.</param>
        /// <param name="entry">The entry.</param>
        /// <param name="configuration">The configuration.</param>
        /// <param name="comparer"></param>
        public abstract int MapProductFeatureCombinationEntries(int productid, SalesProduct product, ProductFeatureCombinationEntry entry, IVariationConfiguration configuration, IComparer<string> comparer = null);

        /// <summary>
        /// Res the map validate product features.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <param name="product">The product.</param>
        /// <param name="configuration">The configuration.</param>
        /// <param name="comparer"></param>
        public abstract void ReMapAndValidateProductFeatures(int productId, SalesProduct product, IVariationConfiguration configuration, IComparer<string> comparer = null);

        /// <summary>
        /// Gets the tenant of the instance.
        /// </summary>
        /// <value>
        /// The tenant.
        /// </value>
        public string Tenant => Tag?.ToString();

        /// <summary>
        /// Mapper injection is left to derived types; the base class keeps no mapper itself.
        /// </summary>
        public abstract void SetMapper(IMapperService mapper);

        /// <summary>
        /// Gets a value indicating whether this instance and <see cref="System.Type.Assembly" /> and <see cref="System.Type.FullName" /> support the variation service.
        /// </summary>
        /// <value>
        /// <c>true</c> if [supports product feature service]; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsVariationService { get; protected set; }
    }
}
