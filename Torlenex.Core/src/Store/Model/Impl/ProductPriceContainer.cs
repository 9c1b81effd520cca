/*
 * Holds a product's prices per PriceType as optional money items, plus an optional Tax. Every
 * change to the contents calls the action given to the constructor, so the owner can mark itself
 * as changed. Assigning a value equal to the stored one skips that call, while Clear and Remove
 * call it even when nothing changes. Read-only members pass straight through to the inner
 * dictionary.
 */
using Torlenex.Core.Store.Model.Impl;
using Torlenex.Utils.Value;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class ProductPriceContainer : IProductPriceContainer
    {
        /// <summary>
        /// Key matching uses PriceType's own Equals and GetHashCode.
        /// </summary>
        internal class PriceTypeComparer : IEqualityComparer<PriceType>
        {
            public bool Equals(PriceType x, PriceType y)
            {
                return x.Equals(y);
            }

            public int GetHashCode(PriceType obj)
            {
                return obj.GetHashCode();
            }
        }

        private readonly Action _setDirtyAction;
        private May<decimal> _tax;
        private readonly IDictionary<PriceType, May<MoneyItem>> _inner = new Dictionary<PriceType, May<MoneyItem>>(new PriceTypeComparer());

        public ProductPriceContainer(Action setDirtyAction)
        {
            // The action runs on every change, so it is required at construction.
            if (setDirtyAction == null) throw new ArgumentNullException("setDirtyAction");
            _setDirtyAction = setDirtyAction;
        }

        public May<decimal> Tax
        {
            get
            {
                return _tax;
            }
            set
            {
                // Equality uses May's == operator; assigning the current tax again does not call
                // the dirty action.
                if (_tax == value)
                    return;

                _tax = value;
                _setDirtyAction();
            }
        }

        public int Count =>_inner.Count;

        public bool IsReadOnly => _inner.IsReadOnly;

        public May<MoneyItem> this[PriceType key]
        {
            get
            {
                May<MoneyItem> result;
                if (_inner.TryGetValue(key, out result))
                    return result;
                // A missing price type reads as NoValue instead of throwing, so callers need not
                // check ContainsKey first.
                return May<MoneyItem>.NoValue;
            }
            set
            {
                // Only an existing key with an equal value skips the update; a new key is always
                // stored and marks the container dirty.
                if (_inner.ContainsKey(key) && _inner[key] == value)
                    return;
                _inner[key] = value;
                _setDirtyAction();
            }
        }

        public ICollection<PriceType> Keys => _inner.Keys;

        public ICollection<May<MoneyItem>> Values => _inner.Values;

        public void Add(KeyValuePair<PriceType, May<MoneyItem>> item)
        {
            _inner.Add(item);
            _setDirtyAction();
        }

        public void Clear()
        {
            _inner.Clear();
            _setDirtyAction();
        }

        public bool Contains(KeyValuePair<PriceType, May<MoneyItem>> item)
        {
            return _inner.Contains(item);
        }

        public void CopyTo(KeyValuePair<PriceType, May<MoneyItem>>[] array, int arrayIndex)
        {
            _inner.CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<PriceType, May<MoneyItem>> item)
        {
            // The finally block runs the dirty action whether the item was removed, was absent, or
            // the removal threw.
            try
            {
                return _inner.Remove(item);
            }
            finally
            {
                _setDirtyAction();
            }
        }

        public void Add(PriceType key, May<MoneyItem> value)
        {
            // Dictionary.Add throws for an existing key before the dirty action is reached, so a
            // failed add does not mark the container dirty.
            _inner.Add(key, value);
            _setDirtyAction();
        }

        public bool ContainsKey(PriceType key)
        {
            return _inner.ContainsKey(key);
        }

        public bool Remove(PriceType key)
        {
            try
            {
                return _inner.Remove(key);
            }
            finally
            {
                _setDirtyAction();
            }
        }

        public bool TryGetValue(PriceType key, out May<MoneyItem> value)
        {
            return _inner.TryGetValue(key, out value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_inner).GetEnumerator();
        }

        public IEnumerator<KeyValuePair<PriceType, May<MoneyItem>>> GetEnumerator()
        {
            return _inner.GetEnumerator();
        }
    }

}
