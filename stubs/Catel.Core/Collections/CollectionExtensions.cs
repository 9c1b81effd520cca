// Small working replacement for Catel.Core, written from the callers: adds several items to a
// collection (FastObservableCollection adds them in one notification).
using System.Collections.Generic;

namespace Catel.Collections
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> range)
        {
            Argument.IsNotNull("collection", collection);
            Argument.IsNotNull("range", range);

            if (collection is FastObservableCollection<T> fast)
            {
                fast.AddItems(range);
                return;
            }

            foreach (var item in range)
            {
                collection.Add(item);
            }
        }
    }
}
