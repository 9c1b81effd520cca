using System;
using System.Threading.Tasks;
using Catel.Caching.Policies;
using Catel.Services;

namespace Torlenex.Utils.Caching
{

    /// <summary>
    /// Contract of a cache split into one storage per key type and value type pair.
    /// </summary>
    public abstract class BaseCachingService : ServiceBase, ICachingService
    {
        /// <summary>
        /// Gets or sets a value indicating whether values should be disposed when an item gets removed from the cache.
        /// </summary>
        /// <value><c>true</c> if the values should be disposed when an item gets removed, otherwise <c>false</c>.</value>
        public abstract bool DisposeValuesOnRemoval { get; set; }

        /// <summary>
        /// Gets or sets the expiration timer interval.
        /// </summary>
        /// <value>The expiration timer interval.</value>
        public abstract TimeSpan ExpirationTimerInterval { get; set; }

        /// <summary>
        /// A default expiration of zero is handed on to the storage as given.
        /// </summary>
        public abstract void Add<TKey, TValue>(TKey key, TValue value, bool @override = false, TimeSpan expiration = default(TimeSpan));

        /// <summary>
        /// Removes the key only from the storage of this key and value type pair; action is passed
        /// through to the storage.
        /// </summary>
        public abstract void Remove<TKey, TValue>(TKey key, Action action = null);

        public abstract void Add<TKey, TValue>(TKey key, TValue value, ExpirationPolicy expirationPolicy, bool @override = false);

        public abstract void Clear();

        public abstract void Clear<TKey, TValue>();

        /// <summary>
        /// hits counts the storages for this key type, across all value types, that hold the key.
        /// </summary>
        public abstract bool Contains<TKey>(TKey key, out int hits);

        public abstract bool Contains<TKey, TValue>(TKey key);

        public abstract TValue GetFromCacheOrFetch<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false);

        public abstract Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false);

        public abstract Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        public abstract Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, ExpirationPolicy expirationPolicy, bool @override = false);

        public abstract Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        /// <summary>
        /// Removes the key from every storage whose key type matches, whatever the value type.
        /// </summary>
        public abstract void Remove<TKey>(TKey key, Action action = null);
    }
}
