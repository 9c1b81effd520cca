/*
 * List wrapper in which every IList member forwards to an inner IList, a new List by default.
 * Lookups go through the inherited Read helper and changes through Write, as in
 * SynchronizedDictionary.
 */
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Utils.Collection
{
    public class SynchronizedList<T> : Synchronized, IList<T>
    {
        private readonly IList<T> _internalList;

        public SynchronizedList()
            : this(new List<T>())
        { /* NOP */ }

        public SynchronizedList(IList<T> internalList)
        {
            // The list is stored by reference, not copied, so changes through another reference to
            // it also appear here.
            _internalList = internalList;
        }

        #region IList<T> Members

        public T this[int index]
        {
            // Indexes are not checked here, so an out-of-range index raises whatever the inner
            // list throws.
            get => Read(() => _internalList[index]);
            set => Write(() => _internalList[index] = value);
        }

        public int Count => Read(() => _internalList.Count);

        public bool IsReadOnly => Read(() => _internalList.IsReadOnly);

        public void Add(T item) => Write(() => _internalList.Add(item));

        public void Clear() => Write(() => _internalList.Clear());

        public bool Contains(T item) => Read(() => _internalList.Contains(item));

        /// <summary>
        /// CopyTo fills the caller's array but leaves the list unchanged, so it goes through Read.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex) => Read(() => _internalList.CopyTo(array, arrayIndex));

        public bool Remove(T item) => Write(() => _internalList.Remove(item));

        IEnumerator IEnumerable.GetEnumerator() => Read(() => ((IEnumerable)_internalList).GetEnumerator());

        public IEnumerator<T> GetEnumerator() => Read(() => _internalList.GetEnumerator());

        public int IndexOf(T item) => Read(() => _internalList.IndexOf(item));

        /// <summary>
        /// Insert and RemoveAt shift the indexes of later items, so an index from IndexOf stays
        /// valid only until the next write.
        /// </summary>
        public void Insert(int index, T item) => Write(() => _internalList.Insert(index, item));

        public void RemoveAt(int index) => Write(() => _internalList.RemoveAt(index));
        #endregion
    }
}
