/*
 * General cache that keeps one Catel CacheStorage per pair of key type and value type in a
 * concurrent dictionary. Each storage is created on first use with a ten-minute duration policy.
 * Typed operations resolve their storage through GetStorage<TKey, TValue>. Contains<TKey> and
 * Remove<TKey> instead scan every storage whose key type matches. DisposeValuesOnRemoval and
 * ExpirationTimerInterval are pushed to existing storages when set and copied into new ones.
 * Values are stored as object and cast back to TValue on read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;

namespace Torlenex.Utils.Caching
{
    internal sealed class CachingServiceImpl : BaseCachingService
    {
        /// <summary>
        /// Duration rather than sliding: the default lifetime is counted from when an entry is
        /// added, not renewed on reads.
        /// </summary>
        private static readonly Func<ExpirationPolicy> default_policy = () => ExpirationPolicy.Duration(TimeSpan.FromMinutes(10));
        /// <summary>
        /// Keyed by the exact TKey and TValue types, so Add&lt;int, string&gt; and Add&lt;int,
        /// object&gt; go to different storages and neither sees the other's entries.
        /// </summary>
        private readonly ConcurrentDictionary<Tuple<Type, Type>, ICacheStorage<object, object>> _cacheStorages = new ConcurrentDictionary<Tuple<Type, Type>, ICacheStorage<object, object>>();

        #region Fields
        private bool _disposeValuesOnRemoval;
        private TimeSpan _expirationTimerInterval;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CachingServiceImpl"/> class.
        /// </summary>
        public CachingServiceImpl()
        {
            // Set through the property so the field holds true before any storage exists; storages
            // created later copy it.
            DisposeValuesOnRemoval = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether values should be disposed when an item gets removed from the cache.
        /// </summary>
        /// <value><c>true</c> if the values should be disposed when an item gets removed, otherwise <c>false</c>.</value>
        public override bool DisposeValuesOnRemoval
        {
            get
            {
                return _disposeValuesOnRemoval;
            }

            set
            {
                _disposeValuesOnRemoval = value;

                // Only storages that exist now are updated here; later ones take the field's value
                // in GetStorage.
                foreach (var cacheStorage in _cacheStorages)
                {
                    cacheStorage.Value.DisposeValuesOnRemoval = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the expiration timer interval.
        /// </summary>
        /// <value>The expiration timer interval.</value>
        public override TimeSpan ExpirationTimerInterval
        {
            get
            {
                return _expirationTimerInterval;
            }

            set
            {
                _expirationTimerInterval = value;

                foreach (var cacheStorage in _cacheStorages)
                {
                    cacheStorage.Value.ExpirationTimerInterval = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Looking up and adding are separate steps, so two threads can both miss the key; only
        /// the first storage added is kept and both get that one.
        /// </summary>
        private ICacheStorage<object, object> GetStorage<TKey, TValue>()
        {
            var key = new Tuple<Type, Type>(typeof(TKey), typeof(TValue));
            if (!_cacheStorages.ContainsKey(key))
            {
                // Settings are applied before TryAdd, so no thread ever obtains a storage without
                // them.
                ICacheStorage<object, object> newCache = new CacheStorage<object, object>(default_policy);
                newCache.DisposeValuesOnRemoval = _disposeValuesOnRemoval;
                newCache.ExpirationTimerInterval = _expirationTimerInterval;
                _cacheStorages.TryAdd(key, newCache);
            }
            return _cacheStorages[key];
        }

        private IEnumerable<ICacheStorage<object, object>> GetStorage<TKey>()
        {
            // Enumerated lazily over the live dictionary. Matching is on the exact key type, so a
            // derived or interface key type does not match.
            foreach (var pair in _cacheStorages)
            {
                if (pair.Key.Item1 == typeof(TKey))
                    yield return pair.Value;
            }
        }
        public override void Clear<TKey, TValue>()
        {
            var cache = GetStorage<TKey, TValue>();
            cache.Clear();
        }

        public override bool Contains<TKey>(TKey key, out int hits)
        {
            // Counts storages, not entries: key 5 cached under both int→string and int→object
            // gives hits = 2.
            hits = GetStorage<TKey>().Count(pair => pair.Contains(key));
            return hits != 0;
        }

        public override bool Contains<TKey, TValue>(TKey key)
        {
            return GetStorage<TKey, TValue>().Contains(key);
        }

        public override TValue GetFromCacheOrFetch<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            // The storage for this pair only receives values through methods typed with the same
            // TValue, which the cast relies on.
            var result = GetStorage<TKey, TValue>().GetFromCacheOrFetch(key, () => code(), expirationPolicy, @override);
            return (TValue)result;
        }

        public override void Add<TKey, TValue>(TKey key, TValue value, bool @override = false, TimeSpan expiration = default(TimeSpan))
            => GetStorage<TKey, TValue>().Add(key, value, @override, expiration);

        public override void Remove<TKey, TValue>(TKey key, Action action = null) => GetStorage<TKey, TValue>().Remove(key, action);

        public override void Remove<TKey>(TKey key, Action action = null)
        {
            // The key is removed from every storage with key type TKey, and the same action is
            // passed to each storage's Remove.
            foreach (var storage in GetStorage<TKey>())
            {
                storage.Remove(key, action);
            }
        }

        public override void Add<TKey, TValue>(TKey key, TValue value, ExpirationPolicy expirationPolicy, bool @override = false)
        => GetStorage<TKey, TValue>().Add(key, value, expirationPolicy, @override);

        public override void Clear()
        {
            foreach (var cacheStorage in _cacheStorages)
            {
                cacheStorage.Value.Clear();
            }

            // Dropping the storages as well as their entries makes the next call create fresh ones
            // with the current settings.
            _cacheStorages.Clear();
        }

        public override async Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            // The async lambda has no await, so code runs inline and its result is boxed for the
            // object-valued storage.
            var result = await GetStorage<TKey, TValue>().GetFromCacheOrFetchAsync(key, async () => (object)code(), expirationPolicy, @override);
            return (TValue)result;
        }

        public override async Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan))
        {
            var result = await GetStorage<TKey, TValue>().GetFromCacheOrFetchAsync(key, async () => (object)code(), @override, expiration);
            return (TValue)result;
        }

        #region Async methods
        public override async Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            // The caller's task is awaited inside the factory, so the storage holds the value, not
            // the task.
            var result = await GetStorage<TKey, TValue>().GetFromCacheOrFetchAsync(key, async () => (object)await code(), expirationPolicy, @override);
            return (TValue)result;
        }

        public override async Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, bool @override = false, TimeSpan expiration = default(TimeSpan))
        {
            var result = await GetStorage<TKey, TValue>().GetFromCacheOrFetchAsync(key, async () => (object)await code(), @override, expiration);
            return (TValue)result;
        }
        #endregion
    }
}
