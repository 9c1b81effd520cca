/*
 * Contracts for a keyed cache service. The form with two type arguments fills the cache from keys,
 * values or key-value pairs and reads entries by key. The form with three adds a second key type,
 * with lookups by either key and filling from pairs of both keys.
 */
using System;
using System.Collections.Generic;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Caching
{
    [UsedImplicitly]
    public interface ICacheService<TKey, TValue> : IService, ITaggedService
    {
        void InitializeCache();
        void InitializeCache(IEnumerable<TKey> keys);
        void InitializeCache(IEnumerable<TValue> values);
        void InitializeCache(IEnumerable<KeyValuePair<TKey, TValue>> keyValues);
        void Clear();
        bool TryGetValue(TKey id, out TValue entity);
        TValue GetValue(TKey id);
    }

    public interface ICacheService<TKey1, TKey2, TValue> : ICacheService<TKey1, TValue>
    {
        void InitializeCache(IEnumerable<TKey2> keys);
        void InitializeCache(IEnumerable<KeyValuePair<TKey2, TValue>> keyValues);
        void InitializeCache(IEnumerable<KeyValuePair<Tuple<TKey1, TKey2>, TValue>> keyValues);
        bool TryGetValue(TKey2 id, out TValue entity);
        TValue GetValue(TKey2 id);
    }
}
