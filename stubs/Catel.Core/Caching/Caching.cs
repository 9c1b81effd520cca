// Small working replacement for Catel.Core, written from the callers: key/value cache with expiration policies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Caching.Policies;

namespace Catel.Caching
{
    public interface ICacheStorage<TKey, TValue>
    {
        bool DisposeValuesOnRemoval { get; set; }

        TimeSpan ExpirationTimerInterval { get; set; }

        IEnumerable<TKey> Keys { get; }

        TValue this[TKey key] { get; }

        TValue Get(TKey key);

        bool Contains(TKey key);

        TValue GetFromCacheOrFetch(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false);

        TValue GetFromCacheOrFetch(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<Task<TValue>> code, ExpirationPolicy expirationPolicy, bool @override = false);

        Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<Task<TValue>> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan));

        void Add(TKey key, TValue value, bool @override = false, TimeSpan expiration = default(TimeSpan));

        void Add(TKey key, TValue value, ExpirationPolicy expirationPolicy, bool @override = false);

        void Remove(TKey key, Action action = null);

        void Clear();
    }

    /// <summary>
    /// Holds values per key with an expiration policy each. Expired items are dropped when read and
    /// by a timer when <see cref="ExpirationTimerInterval"/> is set.
    /// </summary>
    public class CacheStorage<TKey, TValue> : ICacheStorage<TKey, TValue>
    {
        private readonly Func<ExpirationPolicy> _defaultExpirationPolicyInitCode;
        private readonly Dictionary<TKey, CacheItem> _items;
        private readonly object _lock = new object();
        private TimeSpan _expirationTimerInterval;
        private Timer _timer;

        public CacheStorage(Func<ExpirationPolicy> defaultExpirationPolicyInitCode = null)
        {
            _defaultExpirationPolicyInitCode = defaultExpirationPolicyInitCode;
            _items = new Dictionary<TKey, CacheItem>();
        }

        public bool DisposeValuesOnRemoval { get; set; }

        public TimeSpan ExpirationTimerInterval
        {
            get => _expirationTimerInterval;
            set
            {
                _expirationTimerInterval = value;
                _timer?.Dispose();
                _timer = value > TimeSpan.Zero ? new Timer(_ => RemoveExpiredItems(), null, value, value) : null;
            }
        }

        public IEnumerable<TKey> Keys
        {
            get
            {
                lock (_lock)
                {
                    return _items.Keys.ToList();
                }
            }
        }

        public TValue this[TKey key] => Get(key);

        public TValue Get(TKey key)
        {
            lock (_lock)
            {
                return TryGetLive(key, out var item) ? item.Value : default(TValue);
            }
        }

        public bool Contains(TKey key)
        {
            lock (_lock)
            {
                return TryGetLive(key, out _);
            }
        }

        public TValue GetFromCacheOrFetch(TKey key, Func<TValue> code, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            lock (_lock)
            {
                if (!@override && TryGetLive(key, out var item))
                {
                    return item.Value;
                }

                var value = code();
                Store(key, value, expirationPolicy);
                return value;
            }
        }

        public TValue GetFromCacheOrFetch(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan))
            => GetFromCacheOrFetch(key, code, PolicyFor(expiration), @override);

        public async Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<Task<TValue>> code, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            lock (_lock)
            {
                if (!@override && TryGetLive(key, out var item))
                {
                    return item.Value;
                }
            }

            var value = await code().ConfigureAwait(false);
            lock (_lock)
            {
                Store(key, value, expirationPolicy);
            }

            return value;
        }

        public Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<Task<TValue>> code, bool @override = false, TimeSpan expiration = default(TimeSpan))
            => GetFromCacheOrFetchAsync(key, code, PolicyFor(expiration), @override);

        /// <summary>Runs a synchronous fetch on the thread pool when the key is missing (063 job log storages).</summary>
        public Task<TValue> GetFromCacheOrFetchAsync(TKey key, Func<TValue> code, bool @override = false, TimeSpan expiration = default(TimeSpan))
            => GetFromCacheOrFetchAsync(key, () => Task.Run(code), PolicyFor(expiration), @override);

        public void Add(TKey key, TValue value, bool @override = false, TimeSpan expiration = default(TimeSpan))
            => Add(key, value, PolicyFor(expiration), @override);

        public void Add(TKey key, TValue value, ExpirationPolicy expirationPolicy, bool @override = false)
        {
            lock (_lock)
            {
                if (!@override && TryGetLive(key, out _))
                {
                    return;
                }

                Store(key, value, expirationPolicy);
            }
        }

        public void Remove(TKey key, Action action = null)
        {
            lock (_lock)
            {
                if (_items.TryGetValue(key, out var item))
                {
                    action?.Invoke();
                    _items.Remove(key);
                    DisposeValue(item);
                }
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                var items = _items.Values.ToList();
                _items.Clear();
                items.ForEach(DisposeValue);
            }
        }

        private ExpirationPolicy PolicyFor(TimeSpan expiration)
            => expiration > TimeSpan.Zero ? ExpirationPolicy.Duration(expiration) : null;

        private void Store(TKey key, TValue value, ExpirationPolicy expirationPolicy)
        {
            // A null value is silently dropped and never cached, so every later read of that key
            // misses and runs the fetch again; Catel's CacheStorage lets null values be stored
            // through its storeNullValues constructor option, which this stub does not offer.
            if (value == null)
            {
                return;
            }

            if (_items.TryGetValue(key, out var old) && !ReferenceEquals(old.Value, value))
            {
                DisposeValue(old);
            }

            _items[key] = new CacheItem(value, expirationPolicy ?? _defaultExpirationPolicyInitCode?.Invoke());
        }

        private bool TryGetLive(TKey key, out CacheItem item)
        {
            if (!_items.TryGetValue(key, out item))
            {
                return false;
            }

            var policy = item.Policy;
            if (policy != null && policy.IsExpired)
            {
                _items.Remove(key);
                DisposeValue(item);
                item = null;
                return false;
            }

            if (policy != null && policy.CanReset)
            {
                policy.Reset();
            }

            return true;
        }

        private void RemoveExpiredItems()
        {
            lock (_lock)
            {
                foreach (var pair in _items.Where(x => x.Value.Policy != null && x.Value.Policy.IsExpired).ToList())
                {
                    _items.Remove(pair.Key);
                    DisposeValue(pair.Value);
                }
            }
        }

        private void DisposeValue(CacheItem item)
        {
            if (DisposeValuesOnRemoval && item != null && item.Value is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }

        private sealed class CacheItem
        {
            public CacheItem(TValue value, ExpirationPolicy policy)
            {
                Value = value;
                Policy = policy;
            }

            public TValue Value { get; }

            public ExpirationPolicy Policy { get; }
        }
    }
}

namespace Catel.Caching.Policies
{
    /// <summary>Decides when a cache item expires; resettable policies are renewed on each read.</summary>
    public abstract class ExpirationPolicy
    {
        protected ExpirationPolicy(bool canReset = false)
        {
            CanReset = canReset;
        }

        public abstract bool IsExpired { get; }

        public bool CanReset { get; }

        public void Reset()
        {
            if (CanReset)
            {
                OnReset();
            }
        }

        protected virtual void OnReset()
        {
        }

        public static ExpirationPolicy Duration(TimeSpan duration, bool canReset = false) => new DurationExpirationPolicy(duration, canReset);

        public static ExpirationPolicy Sliding(TimeSpan durationForExpiration, bool canReset = true) => new SlidingExpirationPolicy(durationForExpiration, canReset);

        public static ExpirationPolicy Custom(Func<bool> isExpiredFunc, Action resetAction = null) => new CustomExpirationPolicy(isExpiredFunc, resetAction);
    }

    public class AbsoluteExpirationPolicy : ExpirationPolicy
    {
        public AbsoluteExpirationPolicy(DateTime absoluteExpirationDateTime, bool canReset = false)
            : base(canReset)
        {
            AbsoluteExpirationDateTime = absoluteExpirationDateTime;
        }

        protected DateTime AbsoluteExpirationDateTime { get; set; }

        public override bool IsExpired => DateTime.Now >= AbsoluteExpirationDateTime;
    }

    public class DurationExpirationPolicy : AbsoluteExpirationPolicy
    {
        public DurationExpirationPolicy(TimeSpan durationForExpiration, bool canReset = false)
            : base(DateTime.Now.Add(durationForExpiration), canReset)
        {
            DurationForExpiration = durationForExpiration;
        }

        protected TimeSpan DurationForExpiration { get; }

        protected override void OnReset()
        {
            AbsoluteExpirationDateTime = DateTime.Now.Add(DurationForExpiration);
        }
    }

    public class SlidingExpirationPolicy : DurationExpirationPolicy
    {
        public SlidingExpirationPolicy(TimeSpan durationForExpiration, bool canReset = true)
            : base(durationForExpiration, canReset)
        {
        }
    }

    public class CustomExpirationPolicy : ExpirationPolicy
    {
        private readonly Func<bool> _isExpiredFunc;
        private readonly Action _resetAction;

        public CustomExpirationPolicy(Func<bool> isExpiredFunc = null, Action resetAction = null)
            : base(resetAction != null)
        {
            _isExpiredFunc = isExpiredFunc;
            _resetAction = resetAction;
        }

        public override bool IsExpired => _isExpiredFunc != null && _isExpiredFunc();

        protected override void OnReset() => _resetAction?.Invoke();
    }

    /// <summary>Expired when any (or, with checkIfAllPoliciesExpired, every) inner policy is expired.</summary>
    public class CompositeExpirationPolicy : ExpirationPolicy
    {
        private readonly List<ExpirationPolicy> _policies = new List<ExpirationPolicy>();
        private readonly bool _checkIfAllPoliciesExpired;

        public CompositeExpirationPolicy(bool checkIfAllPoliciesExpired = false, bool canReset = false)
            : base(canReset)
        {
            _checkIfAllPoliciesExpired = checkIfAllPoliciesExpired;
        }

        public override bool IsExpired
        {
            get
            {
                lock (_policies)
                {
                    if (_policies.Count == 0)
                    {
                        return false;
                    }

                    return _checkIfAllPoliciesExpired ? _policies.All(x => x.IsExpired) : _policies.Any(x => x.IsExpired);
                }
            }
        }

        public CompositeExpirationPolicy Add(ExpirationPolicy policy)
        {
            lock (_policies)
            {
                _policies.Add(policy);
            }

            return this;
        }

        protected override void OnReset()
        {
            lock (_policies)
            {
                _policies.ForEach(x => x.Reset());
            }
        }
    }
}
