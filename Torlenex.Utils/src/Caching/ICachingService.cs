using System;
using System.Threading.Tasks;
using Catel.Caching.Policies;
using Catel.Services;

namespace Torlenex.Utils.Caching
{
    public interface ICachingService : IService
    {
        /// <summary>
        /// Gets or sets a value indicating whether values should be disposed when removed from or replaced in the cache.
        /// </summary>
        /// <value>
        ///   <c>true</c> if dispose values on removal; otherwise, <c>false</c>.
        /// </value>
        bool DisposeValuesOnRemoval { get; set; }

        /// <summary>
        /// Gets or sets the expiration timer interval.
        /// </summary>
        /// <value>The expiration timer interval.</value>
        TimeSpan ExpirationTimerInterval { get; set; }

        /// <summary>
        /// Determines whether the cache contains the specified key.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="hits">The hits (this parameter will be incremented when the entry is found).</param>
        /// <returns>
        ///   <c>true</c> if the cache contains the specified key; otherwise, <c>false</c>.
        /// </returns>
        bool Contains<TKey>(TKey key, out int hits);

        /// <summary>
        /// Determines whether the cache contains the specified key.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the cache contains the specified key; otherwise, <c>false</c>.
        /// </returns>
        bool Contains<TKey, TValue>(TKey key);

        /// <summary>
        /// Gets a value from the cache, fetched using the <paramref name="code" /> delegate when it has not been cached yet.
        /// <para />
        /// This method has the performance of adding value and then reading it.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="expirationPolicy">The expiration policy.</param>
        /// <param name="override">if set to <c>true</c>, override the value with the outcome of <paramref name="code" /> if it's already in the cache.</param>
        /// <returns></returns>
        TValue GetFromCacheOrFetch<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false);

        /// <summary>
        /// When expiration is left at its default, no explicit expiry is passed.
        /// </summary>
        void Add<TKey, TValue>(TKey key, TValue value, bool @override = false,
            TimeSpan expiration = default(TimeSpan));

        /// <summary>
        /// The action is optional and may be null.
        /// </summary>
        void Remove<TKey>(TKey key, Action action = null);

        void Remove<TKey, TValue>(TKey key, Action action = null);

        /// <summary>
        /// Stores the specified value in the specified cache. When the value already exists, the old value is replaced with the new one.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <param name="expirationPolicy">The expiration policy.</param>
        /// <param name="override">if set to <c>true</c>, override the value if it's already in the cache.</param>
        void Add<TKey, TValue>(TKey key, TValue value, ExpirationPolicy expirationPolicy, bool @override = false);

        /// <summary>
        /// Clears the cache.
        /// </summary>
        void Clear();

        /// <summary>
        /// Clears the cache.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        void Clear<TKey, TValue>();

        /// <summary>
        /// Gets a value from the cache, fetched using the <paramref name="code" /> delegate when it has not been cached yet.
        /// <para />
        /// This method has the performance of adding value and then reading it.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="expirationPolicy">The expiration policy.</param>
        /// <param name="override">if set to <c>true</c>, override the value with the outcome of <paramref name="code" /> if it's already in the cache.</param>
        /// <returns></returns>
        Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false);

        /// <summary>
        /// Gets a value from the cache, fetched using the <paramref name="code" /> delegate when it has not been cached yet.
        /// <para />
        /// This method has the performance of adding value and then reading it.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="override">if set to <c>true</c>, override the value with the outcome of <paramref name="code" /> if it's already in the cache.</param>
        /// <param name="expiration">The expiration policy.</param>
        /// <returns></returns>
        Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        /// <summary>
        /// Gets a value from the cache, fetched using the <paramref name="code" /> delegate when it has not been cached yet.
        /// <para />
        /// This method has the performance of adding value and then reading it.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="expirationPolicy">The expiration policy.</param>
        /// <param name="override">if set to <c>true</c>, override the value with the outcome of <paramref name="code" /> if it's already in the cache.</param>
        /// <returns></returns>
        Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, ExpirationPolicy expirationPolicy, bool @override = false);

        /// <summary>
        /// Gets a value from the cache, fetched using the <paramref name="code" /> delegate when it has not been cached yet.
        /// <para />
        /// This method has the performance of adding value and then reading it.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="override">if set to <c>true</c>, override the value with the outcome of <paramref name="code" /> if it's already in the cache.</param>
        /// <param name="expiration">The expiration policy.</param>
        /// <returns></returns>
        Task<TValue> GetFromCacheOrFetchAsync<TKey, TValue>(TKey key, Func<Task<TValue>> code, bool @override = false, TimeSpan expiration = default(TimeSpan));
    }
}
