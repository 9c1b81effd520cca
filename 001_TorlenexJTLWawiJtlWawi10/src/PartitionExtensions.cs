// Written from its callers (WarehouseManagementService .4 and .10 query storage places by id in chunks of 300):
// the first commit lacks this extension.
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal static class PartitionExtensions
    {
        /// <summary>
        /// Splits the items into consecutive chunks of at most <paramref name="size"/> items, in order;
        /// 650 items in chunks of 300 give 300, 300 and 50.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Partition<T>(this IEnumerable<T> items, int size)
        {
            if (size <= 0)
                throw new ArgumentOutOfRangeException(nameof(size));

            var chunk = new List<T>(size);
            foreach (var item in items)
            {
                chunk.Add(item);
                if (chunk.Count == size)
                {
                    yield return chunk;
                    chunk = new List<T>(size);
                }
            }
            if (chunk.Count > 0)
                yield return chunk;
        }
    }
}
