using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core
{
    internal static class ContainsExtensions
    {
        /// <summary>
        /// True when an element matches the predicate.
        /// </summary>
        public static bool Contains<T>(this IEnumerable<T> source, Func<T, bool> predicate) => source.Any(predicate);
    }
}
