/*
 * Wraps a plain Dictionary keyed by Guid and forwards every IDictionary member to it unchanged, so
 * lookups, adds, removes and enumeration behave exactly as the inner dictionary does. It also
 * exposes the same stored trackers as a read-only collection of progress entries. Count serves
 * both views, and entry enumeration walks only the values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Utils.Service.Implementation
{
    internal class ProgressTrackingDictionary
        : IDictionary<Guid, IProgressTracking>, IReadOnlyCollection<IProgressTrackingEntry>
    {
        #region Fields

        /// <summary>
        /// This is the single backing store, and every member delegates to it. So Add with a
        /// duplicate key throws, the indexer getter throws on a missing key, and the indexer setter
        /// replaces an existing value, as Dictionary does.
        /// </summary>
        private readonly IDictionary<Guid, IProgressTracking> _dictionaryImplementation =
            new Dictionary<Guid, IProgressTracking>();

        /// <summary>
        /// The entry view yields the values alone, in the inner dictionary's value order. This
        /// compiles only because IProgressTracking converts implicitly to IProgressTrackingEntry
        /// through enumerator covariance.
        /// </summary>
        IEnumerator<IProgressTrackingEntry> IEnumerable<IProgressTrackingEntry>.GetEnumerator()
        {
            return _dictionaryImplementation.Values.GetEnumerator();
        }

        #endregion

        #region Properties

        public int Count => _dictionaryImplementation.Count;

        public bool IsReadOnly => _dictionaryImplementation.IsReadOnly;

        public IProgressTracking this[Guid key]
        {
            get => _dictionaryImplementation[key];
            set => _dictionaryImplementation[key] = value;
        }

        public ICollection<Guid> Keys => _dictionaryImplementation.Keys;

        public ICollection<IProgressTracking> Values => _dictionaryImplementation.Values;

        #endregion

        #region Methods

        public void Add(KeyValuePair<Guid, IProgressTracking> item)
        {
            _dictionaryImplementation.Add(item);
        }

        public void Clear()
        {
            _dictionaryImplementation.Clear();
        }

        public bool Contains(KeyValuePair<Guid, IProgressTracking> item)
        {
            return _dictionaryImplementation.Contains(item);
        }

        public void CopyTo(KeyValuePair<Guid, IProgressTracking>[] array, int arrayIndex)
        {
            _dictionaryImplementation.CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<Guid, IProgressTracking> item)
        {
            return _dictionaryImplementation.Remove(item);
        }

        public void Add(Guid key, IProgressTracking value)
        {
            _dictionaryImplementation.Add(key, value);
        }

        public bool ContainsKey(Guid key)
        {
            return _dictionaryImplementation.ContainsKey(key);
        }

        public bool Remove(Guid key)
        {
            return _dictionaryImplementation.Remove(key);
        }

        public bool TryGetValue(Guid key, out IProgressTracking value)
        {
            return _dictionaryImplementation.TryGetValue(key, out value);
        }

        /// <summary>
        /// The non-generic enumerator yields KeyValuePair items, not entries, so an untyped foreach
        /// over this object sees pairs.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dictionaryImplementation.GetEnumerator();
        }

        public IEnumerator<KeyValuePair<Guid, IProgressTracking>> GetEnumerator()
        {
            return _dictionaryImplementation.GetEnumerator();
        }

        #endregion
    }
}
