/*
 * Holds a product's feature entries and keeps the owning combination collector in step. Adding an
 * entry whose type is neither free field nor duty-free field first asks the owner to insert a new
 * dimension, then stores the entry. Once the owner holds any combination, Clear and Remove throw,
 * so entries can then only be added. SuspendNotification returns a token; while it is undisposed,
 * Add stores entries without telling the owner.
 */
using Catel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    [Serializable]
    internal class ProductFeaturesCollector : IProductFeatures
    {
        private readonly IList<ProductFeatureEntry> _entries = new List<ProductFeatureEntry>();
        private readonly ProductFeatureCombinationCollector _owner;
        /// <summary>
        /// Set when a SuspendNotification token is created and cleared when it is disposed. Because
        /// it is a single flag, disposing any token ends the suspension even if another token is
        /// still open.
        /// </summary>
        private bool _suspended;

        public ProductFeaturesCollector(ProductFeatureCombinationCollector owner)
        {
            _owner = owner;
        }

        public int Count => _entries.Count;

        public bool IsReadOnly => _entries.IsReadOnly;

        /// <summary>
        /// When set, this name wins over the name passed to Add when the owner gets a new
        /// dimension.
        /// </summary>
        public May<string> GlobalExistingProductFeatureValueName { get; set; }

        public May<string> LocalUnkownProductFeatureValueName { get; set; }

        /// <summary>
        /// True if any entry's type is outside the two free-field kinds; false when the collection
        /// is empty.
        /// </summary>
        public bool HasDefinedValuesFeatures => _entries.Any(x => x.Type.ElseDefault() is not VariationType.FreeField and not VariationType.DutyFreeField);

        public bool HasFreeValueFeatures => _entries.Any(x => x.Type.ElseDefault() is VariationType.FreeField or VariationType.DutyFreeField);

        public void Add(ProductFeatureEntry item)
        {
            // Passes a null name, so only GlobalExistingProductFeatureValueName can give the owner
            // a name here.
            Add(item, null);
        }

        public void Clear()
        {
            // Throws NotSupportedException as soon as the owner yields any element. Only an empty
            // owner lets the entries be cleared.
            if (_owner.Any())
            {
                throw new NotSupportedException("Wenn Variations Kombinationen vorhanden sind, dürfen die Variationen nicht bereinigt werden.");
            }

            _entries.Clear();
        }

        public bool Contains(ProductFeatureEntry item)
        {
            return _entries.Contains(item);
        }

        public void CopyTo(ProductFeatureEntry[] array, int arrayIndex)
        {
            _entries.CopyTo(array, arrayIndex);
        }

        public bool Remove(ProductFeatureEntry item)
        {
            if (_owner.Any())
            {
                throw new NotSupportedException("Wenn Variations Kombinationen vorhanden sind, dürfen die Variationen nicht bereinigt werden.");
            }

            return _entries.Remove(item);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _entries.GetEnumerator();
        }

        public IEnumerator<ProductFeatureEntry> GetEnumerator()
        {
            return _entries.GetEnumerator();
        }
        #region IProductFeatures Members

        public void Add(ProductFeatureEntry item, string globalProductFeatureValueName)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            var productFeatureType = item.Type.ElseDefault();
            // Free-field and duty-free-field entries never reach the owner. Neither does any entry
            // added while suspended. Both kinds are still stored below.
            if (productFeatureType is not VariationType.FreeField and not VariationType.DutyFreeField &&
                _suspended == false)
            {
                // Example: with the property holding "X" and the argument "Y", the owner receives
                // "X". With the property unset, it receives "Y".
                _owner.InsertNewDimension(item, GlobalExistingProductFeatureValueName.ElseDefault() ?? globalProductFeatureValueName);
            }

            _entries.Add(item);
        }

        #endregion

        public IDisposable SuspendNotification()
        {
            // The Catel token calls OnInit on creation and OnDispose on disposal, so wrap bulk
            // adds in a using block.
            return new Catel.DisposableToken<ProductFeaturesCollector>(this, OnInit, OnDispose, null);
        }

        private void OnDispose(IDisposableToken<ProductFeaturesCollector> obj)
        {
            _suspended = false;
        }

        private void OnInit(IDisposableToken<ProductFeaturesCollector> obj)
        {
            _suspended = true;
        }
    }
}
