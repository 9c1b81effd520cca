/*
 * Wraps single values as one-element sequences, as FlattenInnerExceptions does to put an exception
 * ahead of its inner chain.
 */
using System.Collections.Generic;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// The object extensions.
    /// </summary>
    public static class ObjectExtensions
    {
        #region Methods

        /// <summary>
        /// Converts the current object into an enumerable with one element.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static IEnumerable<T> Yield<T>(this T item)
        {
            // A null item still gives a sequence holding one null element, unlike YieldNotNull.
            return new[] { item };
        }

        /// <summary>
        /// Converts an item into an enumerable with one element if it is not null.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static IEnumerable<T> YieldNotNull<T>(this T item) where T : class
        {
            // Null gives an empty array, so callers can concatenate optional references without
            // null checks.
            return item is null ? new T[0] : new[] { item };
        }

        #endregion
    }
}
