// Small working replacement for Catel.Core, written from the callers: runs an action for each item
// of a sequence, in order.
using System;
using System.Collections.Generic;

namespace Catel.Collections
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            Argument.IsNotNull("collection", collection);
            Argument.IsNotNull("action", action);

            foreach (var item in collection)
            {
                action(item);
            }
        }
    }
}
