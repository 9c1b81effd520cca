/*
 * Maps each product feature entry to exactly one value, since dictionary keys are unique.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    public interface IProductFeatureCombinationEntry
    {
        IDictionary<ProductFeatureEntry, ProductFeatureEntryValue> FeatureMappings { get; }
    }
}
