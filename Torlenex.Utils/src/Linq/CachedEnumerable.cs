/*
 * Wraps a sequence as a chain of nodes, each holding one element and a lazily built next node. The
 * source is therefore advanced only as far as any consumer has read, and each element is pulled
 * from it once. Create reads the first element eagerly, and later nodes are produced on first
 * access through Lazy. Every later enumeration replays the nodes already built before pulling new
 * ones. All nodes share the single source enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// A lazily caching enumerable that enumerates the underlying sequence only once.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <see href="http://codereview.stackexchange.com/questions/2843/caching-ienumerablet-if-backing-collection-has-changed"/>
    /// <see href="http://codereview.stackexchange.com/a/2857/52161"/>
    internal class CachedEnumerable<T> : IEnumerable<T>
    {
        #region Fields

        private readonly bool _hasItem;

        private readonly T _item;

        /// <summary>
        /// Built by the Lazy on first read, so the source advances to the next element only once,
        /// however many enumerations reach this node. Lazy's default mode also serializes
        /// concurrent first reads.
        /// </summary>
        private readonly Lazy<CachedEnumerable<T>> _nextItems;

        #endregion

        #region Constructors

        protected internal CachedEnumerable(T item, Func<CachedEnumerable<T>> nextItems)
        {
            _hasItem = true;
            _item = item;
            _nextItems = new Lazy<CachedEnumerable<T>>(nextItems);
        }

        /// <summary>
        /// Terminal node for the end of the sequence. _nextItems stays null here, and GetEnumerator
        /// stops before reading it.
        /// </summary>
        protected internal CachedEnumerable()
        {
            _hasItem = false;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public IEnumerator<T> GetEnumerator()
        {
            if (!_hasItem)
            {
                yield break;
            }

            yield return _item;

            // Forcing the Lazy is what advances the shared source enumerator by one step, the
            // first time any enumeration reaches this node.
            var nextItems = _nextItems.Value;
            if (nextItems is null)
            {
                yield break;
            }

            // Recursing into the next node nests one iterator per element, so the tenth element
            // passes through ten nested iterators.
            foreach (var item in nextItems)
            {
                yield return item;
            }
        }

        #endregion

        #region Methods

        public static CachedEnumerable<T> Create(IEnumerable<T> enumerable) => Create(enumerable.GetEnumerator());

        /// <summary>
        /// Reads one element now. An empty source yields an empty node at once. Otherwise the node
        /// keeps Current and defers the next MoveNext to the closure, which captures this same
        /// enumerator.
        /// </summary>
        private static CachedEnumerable<T> Create(IEnumerator<T> enumerator)
        {
            if (!enumerator.MoveNext())
            {
                return new CachedEnumerable<T>();
            }

            return new CachedEnumerable<T>(enumerator.Current, () => Create(enumerator));
        }
        #endregion
    }
}
