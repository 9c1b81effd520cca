/*
 * Dictionary wrapper in which every member forwards to an inner IDictionary, a new Dictionary by
 * default. Lookups go through the inherited Read helper and changes through Write.
 */
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Utils.Collection
{
    public class SynchronizedDictionary<TKey, TValue> : Synchronized, IDictionary<TKey, TValue>
    {
        private readonly IDictionary<TKey, TValue> _internalList;

        public SynchronizedDictionary()
            : this(new Dictionary<TKey, TValue>()) { /* NOP */ }

        public SynchronizedDictionary(IDictionary<TKey, TValue> internalList)
        {
            // The given dictionary is stored by reference, not copied, so changes made through
            // another reference to it also appear here.
            _internalList = internalList;
        }

        #region IDictionary<TKey, TValue> Members

        public int Count => Read(() => _internalList.Count);

        public bool IsReadOnly => Read(() => _internalList.IsReadOnly);

        public TValue this[TKey key]
        {
            get => Read(() => _internalList[key]);
            set => Write(() => _internalList[key] = value);
        }

        public ICollection<TKey> Keys => Read(() => _internalList.Keys);

        public ICollection<TValue> Values => Read(() => _internalList.Values);

        public void Add(KeyValuePair<TKey, TValue> item) => Write(() => _internalList.Add(item));

        public void Clear() => Write(() => _internalList.Clear());

        public bool Contains(KeyValuePair<TKey, TValue> item) => Read(() => _internalList.Contains(item));

        /// <summary>
        /// CopyTo fills the caller's array but leaves the dictionary unchanged, so it goes through
        /// Read.
        /// </summary>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => Read(() => _internalList.CopyTo(array, arrayIndex));

        /// <summary>
        /// Both Remove overloads return the inner dictionary's result, false when nothing matched.
        /// </summary>
        public bool Remove(KeyValuePair<TKey, TValue> item) => Write(() => _internalList.Remove(item));

        public void Add(TKey key, TValue value) => Write(() => _internalList.Add(key, value));

        public bool ContainsKey(TKey key) => Read(() => _internalList.ContainsKey(key));

        public bool Remove(TKey key) => Write(() => _internalList.Remove(key));

        /// <summary>
        /// The scope is taken directly because an out parameter cannot be assigned inside a lambda
        /// passed to Read.
        /// </summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            using (EnterReadScope())
            {
                return _internalList.TryGetValue(key, out value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => Read(() => ((IEnumerable)_internalList).GetEnumerator());

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => Read(() => _internalList.GetEnumerator());

        #endregion
    }
}
