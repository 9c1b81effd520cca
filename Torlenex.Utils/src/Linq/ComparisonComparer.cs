/*
 * Adapts a Comparison<T> delegate to both the generic and the non-generic comparer interfaces.
 * Code that accepts only IComparer, such as the ArrayList adapter sort in CollectionExtensions,
 * can then use a delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// The comparison comparer.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ComparisonComparer<T> : IComparer<T>, IComparer
    {
        #region Fields

        /// <summary>
        /// Called for every comparison. The non-generic Compare casts both arguments to T first, so
        /// a null argument throws when T is a non-nullable value type.
        /// </summary>
        private readonly Comparison<T> _comparison;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComparisonComparer{T}"/> class.
        /// </summary>
        /// <param name="comparison">The comparison.</param>
        public ComparisonComparer(Comparison<T> comparison)
        {
            _comparison = comparison;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Compares the specified o1.
        /// </summary>
        /// <param name="o1">The o1.</param>
        /// <param name="o2">The o2.</param>
        /// <returns></returns>
        public int Compare(object o1, object o2) => _comparison((T)o1, (T)o2);

        public int Compare(T x, T y) => _comparison(x, y);

        #endregion
    }
}
