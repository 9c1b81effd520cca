/*
 * A collection of feature combination entries with one flag for creating variations that do not
 * exist.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    public interface IProductFeatureCombinationCollector : ICollection<ProductFeatureCombinationEntry>
    {
        bool AutoCreateVariationIfNotExists { get; set; }
    }
}
