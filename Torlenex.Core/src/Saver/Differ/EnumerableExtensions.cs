using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Saver.Differ
{
    internal static class EnumerableExtensions
    {
        /// <summary>
        /// Removes contents of second list only once, like in bag semantics. Elements are evaluated using IEquatable{T}.
        /// </summary>
        public static IEnumerable<T> RemoveOnce<T>(this IEnumerable<T> first, IEnumerable<T> second)
            where T : IEquatable<T>
        {
            var secondList = second.ToList();
            // Each match removes one copy from the second list, e.g. [a,a,b] minus [a] gives
            // [a,b].
            return first.Where(element => !secondList.Remove(element));
        }
    }
}
