/*
 * Read-only, dictionary-like view of bill-of-material containers keyed by BillOfMaterialType,
 * offering a count, an indexer, the keys and key lookup, but no add or remove.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    public interface IBillOfMaterialContainerCollector : IEnumerable<KeyValuePair<BillOfMaterialType, IBillOfMaterialContainer>>
    {
        int Count { get; }
        
        IBillOfMaterialContainer this[BillOfMaterialType key] { get; }

        ICollection<BillOfMaterialType> Keys { get; }

        bool ContainsKey(BillOfMaterialType key);
    }
}
