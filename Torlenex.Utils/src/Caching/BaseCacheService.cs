/*
 * Base for lazy per-key entity caches. Lookups go through a Catel CacheStorage created on first
 * use, with a five-minute sliding expiration unless overridden, and misses are filled by the
 * subclass's FetchEntity. Each fetch runs inside a per-instance Catel synchronization context. The
 * three-parameter variant stores a second key type in the same storage with its own fetch method
 * and context. Subclasses provide InitializeCache overloads to preload entries.
 */
using Catel.Caching;
using Catel.Caching.Policies;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Caching
{
    public abstract class BaseCacheService<TKey, TEntity> : TaggedServiceBase, ICacheService<TKey, TEntity>
    {
        /// <summary>
        /// Used only for TKey fetches; the derived class has its own context, so TKey and TKey2
        /// fetches do not wait on each other.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext
            = new Catel.Threading.SynchronizationContext();

        private ICacheStorage<object, TEntity> _storage;
        /// <summary>
        /// Keys are typed as object, which lets the derived class put TKey2 keys into this same
        /// storage.
        /// </summary>
        protected virtual ICacheStorage<object, TEntity> Storage => _storage ?? (_storage = new CacheStorage<object, TEntity>(DefaultExpirationPolicyInitCode));

        public virtual void Clear()
        {
            Storage.Clear();
        }

        public TEntity GetValue(TKey id)
        {
            var result = Storage.GetFromCacheOrFetch(id, () => ThreadSafeFetchEntity(id));
            // For a value-type TEntity this comparison is always false, so default values are
            // returned rather than rejected.
            if (result == null)
                throw new InvalidOperationException("Nothing Found");
            return result;
        }

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public virtual void InitializeCache(IEnumerable<TEntity> values)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public virtual void InitializeCache(IEnumerable<KeyValuePair<TKey, TEntity>> keyValues)
        {
            // Null keys and keys already cached are skipped, so preloading never replaces values.
            // The query is deferred, so a duplicate key later in keyValues sees the earlier Add
            // and is skipped too.
            var items = from entity in keyValues
                        where entity.Key != null && !Storage.Contains(entity.Key)
                        select entity;
            foreach (var item in items)
            {
                Storage.Add(item.Key, item.Value);
            }
        }

        public bool TryGetValue(TKey id, out TEntity entity)
        {
            entity = Storage.GetFromCacheOrFetch(id, () => ThreadSafeFetchEntity(id));
            // Success means the entity differs from default. A cached 0, false or null therefore
            // reports false even though the key was looked up.
            return !EqualityComparer<TEntity>.Default.Equals(entity, default(TEntity));
        }

        #region Methods

        protected abstract TEntity FetchEntity(TKey id);

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public abstract void InitializeCache();

        public abstract void InitializeCache(IEnumerable<TKey> keys);

        #endregion

        #region Overrideable

        /// <summary>
        /// Used to determine the default <see cref="ExpirationPolicy">ExpirationPolicy</see> in the <see cref="Storage">CacheStorage</see>.
        /// </summary>
        /// <returns>The appropiate expiration policy.</returns>
        protected virtual ExpirationPolicy DefaultExpirationPolicyInitCode()
        {
            // Sliding expiration: each access pushes the entry's expiry five more minutes out.
            return ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5));
        }

        #endregion

        #region Helpers

        private TEntity ThreadSafeFetchEntity(TKey id)
        {
            return _synchronizationContext.Execute(() => FetchEntity(id));
        }

        #endregion
    }


    /// <summary>
    /// Adds a second key type whose lookups share the base storage but use their own FetchEntity
    /// overload and synchronization context.
    /// </summary>
    public abstract class BaseCacheService<TKey1, TKey2, TValue> : BaseCacheService<TKey1, TValue>, ICacheService<TKey1, TKey2, TValue>
    {
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext
            = new Catel.Threading.SynchronizationContext();

        public virtual bool TryGetValue(TKey2 id, out TValue entity)
        {
            entity = Storage.GetFromCacheOrFetch(id, () => ThreadSafeFetchEntity(id));
            return !EqualityComparer<TValue>.Default.Equals(entity, default(TValue));
        }

        public virtual TValue GetValue(TKey2 id)
        {
            var result = Storage.GetFromCacheOrFetch(id, () => ThreadSafeFetchEntity(id));
            // Same rule as the base GetValue: only a null result throws, which a value-type TValue
            // never produces.
            if (result == null)
                throw new InvalidOperationException("Nothing Found");
            return result;
        }

        #region Methods

        protected abstract TValue FetchEntity(TKey2 id);

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public abstract void InitializeCache(IEnumerable<TKey2> keys);

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public abstract void InitializeCache(IEnumerable<KeyValuePair<TKey2, TValue>> keyValues);

        /// <summary>
        /// Initializes the cache.
        /// </summary>
        public abstract void InitializeCache(IEnumerable<KeyValuePair<Tuple<TKey1, TKey2>, TValue>> keyValues);

        #endregion

        #region Helpers

        private TValue ThreadSafeFetchEntity(TKey2 id)
        {
            return _synchronizationContext.Execute(() => FetchEntity(id));
        }

        #endregion
    }
}
