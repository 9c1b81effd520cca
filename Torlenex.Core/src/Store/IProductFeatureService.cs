/*
 * Maps product feature combinations onto SalesProduct objects for a tenant, using a variation
 * configuration and an optional string comparer. It also maps a father product's children from a
 * combination collector. SetMapper supplies the IMapperService.
 */
using System.Collections.Generic;
using Torlenex.Core.Expressions;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface IProductFeatureService : ITaggedService
    {
        string? Tenant
        {
            get;
        }
        
        bool SupportsVariationService
        {
            get;
        }

        /// <summary>
        /// Returns an int. Each mapping method takes a comparer that defaults to null.
        /// </summary>
        int MapProductFeatureCombinationEntries(int productid, SalesProduct product, ProductFeatureCombinationEntry entry, IVariationConfiguration configuration, IComparer<string> comparer = null);

        void ReMapAndValidateProductFeatures(int productId, SalesProduct product, IVariationConfiguration configuration, IComparer<string> comparer = null);

        void MapChildProducts(SalesProduct fatherProduct, IProductFeatureCombinationCollector combinationCollector, IVariationConfiguration config, IComparer<string> comparer = null);

        void SetMapper(IMapperService mapper);
    }
}
