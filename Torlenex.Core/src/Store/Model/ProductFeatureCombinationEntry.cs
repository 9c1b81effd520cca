/*
 * Represents one variant child product as a dictionary from feature name to feature value. It
 * holds two stores: plain trimmed string pairs, and pairs already resolved to ProductFeatureEntry
 * and ProductFeatureEntryValue objects. Replace moves a pair from the first store to the second,
 * which is how the combination collector resolves entries. Enumeration, Count, Keys and Values
 * combine both stores, while the indexer, lookups and removals only see the string store. Setting
 * Product links the entry and the product to each other and refuses products that carry variations
 * of their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Runtime.Serialization;
using Newtonsoft.Json;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A entry which holds the informations which <see cref="ProductFeatureEntry"/> are assigned to the <see cref="Product"/>.
    /// </summary>
    [Serializable]
    public class ProductFeatureCombinationEntry : IDictionary<string, string>, IProductFeatureIdentifier, IProductFeatureCombinationEntry
    {
        /// <summary>
        /// Holds the unresolved pairs. Add trims keys and values, so the lookup methods trim their
        /// key as well.
        /// </summary>
        private readonly Dictionary<string, string> _internDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Holds the resolved pairs, keyed by feature. Features compare by Name, so adding a second
        /// mapping for a feature with the same name throws.
        /// </summary>
        internal IDictionary<ProductFeatureEntry, ProductFeatureEntryValue> FeatureMappings { get; }
            = new Dictionary<ProductFeatureEntry, ProductFeatureEntryValue>();

        private SalesProduct _product;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductFeatureCombinationEntry"/> class.
        /// </summary>
        /// <param name="product">The <see cref="SalesProduct"/> which variation should be linked.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="product"/> is <c>null</c>.</exception>
        public ProductFeatureCombinationEntry(SalesProduct product)
        {
            if (product == null)
            {
                throw new ArgumentNullException(nameof(product));
            }

            this.Product = product;
        }

        /// <summary>
        /// Gets or sets the assigned <see cref="SalesProduct"/>.
        /// </summary>
        /// <value>The <see cref="SalesProduct"/> object.</value>
        [JsonIgnore]
        [Obsolete("Use `Product` instead. Will be removed in version 4.5.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SalesProduct Article
        {
            get => this.Product;
            protected set => this.Product = value;
        }

        /// <summary>
        /// Gets or sets the assigned <see cref="SalesProduct"/>.
        /// </summary>
        /// <value>The <see cref="SalesProduct"/> object.</value>
        public SalesProduct Product
        {
            get => this._product;
            private set
            {
                // A product with combinations of its own is a father and cannot also be a child.
                if (!(value is null) && value.ProductFeatureCombinations.Any())
                {
                    throw new InvalidOperationException(
                        "Ein Artikel, welches selber Variationskombinationen besitzt darf keiner weiteren hinzugefügt werden.");
                }

                // A product with features is refused only when HasDefinedValuesFeatures reports
                // true.
                if (value?.ProductFeatures?.Any() == true && value.ProductFeatures.HasDefinedValuesFeatures)
                {
                    throw new NotSupportedException(
                        "Es darf kein Artikel als Kind hinzugefügt werden, welches selber über Variationen Verfügt (ausgenommen Freifeld Variationen)");
                }

                // Unlinks the product that was set before, then points the new product back at
                // this entry, so only the current product refers to it.
                if (this._product?.ProductFeatureCombination != null)
                {
                    this._product.ProductFeatureCombination = null;
                }

                if (value != null)
                {
                    value.ProductFeatureCombination = this;
                }

                this._product = value;
            }
        }

        /// <summary>
        /// Adds up both stores without removing duplicates. Keys unions the names, so Count can be
        /// larger than Keys.Count when a name appears in both stores.
        /// </summary>
        [JsonIgnore]
        public int Count => this.FeatureMappings.Count + this._internDictionary.Count;

        [JsonIgnore]
        public bool IsReadOnly => this.FeatureMappings.IsReadOnly;

        [JsonIgnore]
        public ICollection<string> Keys
        {
            get
            {
                return this.FeatureMappings.Keys
                    .Select(x => x.Name)
                    .Union(this._internDictionary.Keys)
                    .ToList()
                    .AsReadOnly();
            }
        }

        /// <summary>
        /// Unlike Keys, this uses Concat, so duplicates are kept. Resolved values come first, then
        /// string values, the same order the enumerator uses.
        /// </summary>
        [JsonIgnore]
        public ICollection<string> Values
        {
            get
            {
                return this.FeatureMappings.Values
                    .Select(x => x.Value)
                    .Concat(this._internDictionary.Values)
                    .ToList()
                    .AsReadOnly();
            }
        }

        #region IProductFeatureIdentifier

        int IProductFeatureIdentifier.Identifier { get; set; }

        #endregion

        #region IProductFeatureCombinationEntry

        [JsonIgnore]
        IDictionary<ProductFeatureEntry, ProductFeatureEntryValue> IProductFeatureCombinationEntry
            .FeatureMappings => this.FeatureMappings;

        /// <summary>
        /// The collector reads this when it creates a feature for this entry, to set that feature's
        /// Type.
        /// </summary>
        public VariationType? VariationType { get; set; }

        #endregion

        #region IDictionary<string, string>

        [JsonIgnore]
        public string this[string key]
        {
            // Reads and writes only the string store and does not trim the key. Reading a name
            // that has been moved into FeatureMappings throws KeyNotFoundException.
            get => this._internDictionary[key];
            set => this._internDictionary[key] = value;
        }

        /// <inheritdoc />
        public void Add(KeyValuePair<string, string> item)
        {
            // Dictionary.Add throws on a duplicate key. Because of trimming, " Size" and "Size"
            // count as the same key.
            this._internDictionary.Add(item.Key.Trim(), item.Value.Trim());
        }

        /// <inheritdoc />
        public void Clear()
        {
            this._internDictionary.Clear();
            this.FeatureMappings.Clear();
        }

        /// <inheritdoc />
        public bool Contains(KeyValuePair<string, string> item)
        {
            // Checks only that the trimmed key exists in the string store. The pair's value is not
            // compared.
            return this._internDictionary.ContainsKey(item.Key.Trim());
        }

        /// <inheritdoc />
        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            // Copies the combined enumeration, resolved pairs first. The array must have room for
            // Count items starting at arrayIndex.
            foreach (var pair in this)
            {
                array[arrayIndex++] = pair;
            }
        }

        /// <inheritdoc />
        public bool Remove(KeyValuePair<string, string> item)
        {
            // Removes by key whatever the value is, and only from the string store.
            return this._internDictionary.Remove(item.Key.Trim());
        }

        /// <inheritdoc />
        public void Add(string key, string value)
        {
            this._internDictionary.Add(key.Trim(), value.Trim());
        }

        /// <inheritdoc />
        public bool ContainsKey(string key)
        {
            return this._internDictionary.ContainsKey(key.Trim());
        }

        /// <inheritdoc />
        public bool Remove(string key)
        {
            return this._internDictionary.Remove(key.Trim());
        }

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            return this._internDictionary.TryGetValue(key.Trim(), out value);
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,string>>

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <inheritdoc />
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return this.FeatureMappings
                .Select(x => new KeyValuePair<string, string>(x.Key.Name, x.Value.Value))
                .Concat(this._internDictionary)
                .GetEnumerator();
        }

        #endregion

        internal void Replace(KeyValuePair<string, string> original, KeyValuePair<ProductFeatureEntry, ProductFeatureEntryValue> rightEntity)
        {
            // Looks up the key exactly as given, without trimming, and the stored value must match
            // exactly. Otherwise it throws KeyNotFoundException.
            if (!this._internDictionary.TryGetValue(original.Key, out string value) || value != original.Value)
            {
                throw new KeyNotFoundException("Das Angegebene Pair ist nicht vorhanden");
            }

            // The name leaves the string store before it enters FeatureMappings, so each resolved
            // name sits in only one store.
            this._internDictionary.Remove(original.Key);
            this.FeatureMappings.Add(rightEntity);
        }
    }
}
