/*
 * Keeps the variant child products of one father SalesProduct. Each child is a combination entry
 * that maps feature names to feature values, and this class keeps the father's feature definitions
 * in step with those entries. Add resolves each string pair of an entry against the feature
 * collector, creating missing features or values when AutoCreateVariationIfNotExists is set, and
 * rejects repeated combinations. It then links the child to the father and sets both product
 * types. Remove and Clear undo that linking. FixMissingConstraints runs at the end of Add and in
 * ValidateAndFix, and InsertNewDimension pushes one value of a feature into every existing entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Properties;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Entries are held in a HashSet, and the entry class overrides no equality. The same entry
    /// instance is stored only once, but two separate entries with equal pairs are both kept unless
    /// the combination check in Add rejects the second.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Count: {Count}")]
    internal class ProductFeatureCombinationCollector : IProductFeatureCombinationCollector
    {
        #region Fields

        private readonly ICollection<ProductFeatureCombinationEntry> _innerList = new HashSet<ProductFeatureCombinationEntry>();

        private readonly SalesProduct _father;

        /// <summary>
        /// An internal collector which are used for notifications when its has changes
        /// </summary>
        private readonly ProductFeaturesCollector _productFeatureCollector;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductFeatureCombinationCollector"/> class.
        /// </summary>
        /// <param name="father">The <see cref="SalesProduct"/> which contains this collector.</param>
        public ProductFeatureCombinationCollector(SalesProduct father)
        {
            _father = father;
            // The feature collector gets this collector as its owner. It holds the feature
            // definitions that Add, FixMissingConstraints, ValidateAndFix and the ProductFeatures
            // property work with.
            _productFeatureCollector = new ProductFeaturesCollector(this);
        }

        /// <inheritdoc />
        public int Count => _innerList.Count;

        /// <inheritdoc />
        public bool IsReadOnly => _innerList.IsReadOnly;

        /// <summary>
        /// When false, Add throws for any feature name or value that is not yet defined. When true,
        /// Add creates the missing feature or value instead.
        /// </summary>
        public bool AutoCreateVariationIfNotExists { get; set; }

        /// <summary>
        /// Builds a new read-only list on each read, so it shows the set as it is at that moment
        /// and does not follow later changes.
        /// </summary>
        public IReadOnlyCollection<SalesProduct> ChildProducts => _innerList
            .Select(x => x.Product)
            .ToList()
            .AsReadOnly();

        public IProductFeatures ProductFeatures => _productFeatureCollector;

        public void Add(ProductFeatureCombinationEntry item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            if (item.Product == null)
            {
                throw new ArgumentException(Resources.Core_VariationCombinationCollector_ax_item_HasNoArticle, nameof(item));
            }

            // A product that already owns combinations is itself a father and cannot become a
            // child.
            if (item.Product.ProductFeatureCombinations.Any())
            {
                throw new ArgumentException(Resources.Core_VariationCombinationCollector_ax_item_HasOwnVariationCombination, nameof(item));
            }

            // A father that is itself linked as a child cannot take children, so the hierarchy
            // stays one level deep.
            if (_father.ProductFeatureCombination != null)
            {
                throw new InvalidOperationException(Resources.Core_VariationCombinationCollector_iox_IsVariationCombination);
            }

            StringBuilder stringBuilder = new StringBuilder();

            // Iterates over a snapshot because Replace moves each pair out of the entry's string
            // store during the loop. The snapshot comes from the entry's enumerator, which yields
            // its resolved mappings as well as its string pairs.
            foreach (KeyValuePair<string, string> pair in item.ToArray())
            {
                ProductFeatureEntry feature;
                if (_productFeatureCollector.All(x => x.Name != pair.Key))
                {
                    if (AutoCreateVariationIfNotExists)
                    {
                        // When the entry carries a VariationType, the new feature gets that Type
                        // before it is added, and it is added with the collector's notifications
                        // suspended.
                        using (_productFeatureCollector.SuspendNotification())
                        {
                            feature = new ProductFeatureEntry
                            {
                                Name = pair.Key
                            };

                            if (item.VariationType.HasValue)
                            {
                                feature.Type = item.VariationType.Value;
                            }

                            _productFeatureCollector.Add(feature);
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException(string.Format(
                                                                Resources.Core_VariationCombinationCollector_iox_UnkownVariation,
                                                                pair.Key, nameof(AutoCreateVariationIfNotExists)
                                                            ));
                    }
                }
                else
                {
                    feature = _productFeatureCollector.Single(x => x.Name == pair.Key);
                }

                ProductFeatureEntryValue proFeatValue;
                // pair.Value becomes a ProductFeatureEntryValue through the implicit string
                // conversion. Value equality compares the text and ignores Owner when either side
                // has none, so this finds an existing value with the same text.
                if (_productFeatureCollector.Single(x => x.Name == pair.Key).Contains(pair.Value))
                {
                    proFeatValue = _productFeatureCollector.Single(x => x.Name == pair.Key).Single(x => x.Value == pair.Value);
                }
                else
                {
                    if (AutoCreateVariationIfNotExists)
                    {
                        // The new value is created with this feature as its owner, so feature.Add
                        // accepts it. feature.Add still throws when the feature's Type is a
                        // free-field type.
                        proFeatValue = new ProductFeatureEntryValue(feature, pair.Value);
                        feature.Add(proFeatValue);
                    }
                    else
                    {
                        throw new InvalidOperationException(string.Format(
                                                                Resources.Core_VariationCombinationCollector_iox_UnkownVariationValue,
                                                                pair.Value, nameof(AutoCreateVariationIfNotExists), pair.Key
                                                            ));
                    }
                }

                // Builds text such as "([Size] = [L])," for the duplicate message. The trailing
                // comma is cut off before formatting.
                stringBuilder.AppendFormat("([{0}] = [{1}]),", pair.Key, pair.Value);
                if (feature != null && proFeatValue != null)
                {
                    // Moves the pair from the entry's string store into its resolved
                    // FeatureMappings.
                    item.Replace(pair, new KeyValuePair<ProductFeatureEntry, ProductFeatureEntryValue>(feature, proFeatValue));
                }
            }

            // For each existing entry, joins its mappings with the new item's mappings on feature
            // and value. If every mapping of the existing entry is matched, the new item is
            // rejected. Example: existing {Size=L} against new {Size=L, Color=Red} joins one pair,
            // which equals the existing count of 1, so the item is refused. By then the item's
            // pairs are already resolved, and any features or values created above remain in the
            // collector.
            if (_innerList.Any(x => x.FeatureMappings.Join(item.FeatureMappings, t => new {t.Key, t.Value}, k => new {k.Key, k.Value}, (t, k) => t)
                    .Count() == x.FeatureMappings.Count))
            {
                throw new InvalidOperationException(string.Format(
                                                        Resources.Core_VariationCombinationCollector_iox_DoubleVariationCombination,
                                                        stringBuilder.Remove(stringBuilder.Length - 1, 1)
                                                    ));
            }

            // Linking happens only after every check has passed. The child points at the father's
            // identifier and becomes a ChildProduct, and the father becomes a FatherProduct.
            IProductIdentifier fatherIdentifier = _father.ProductIdentifier;
            item.Product.ProductParent = fatherIdentifier;
            item.Product.ProductType = ProductType.ChildProduct;
            _father.ProductType = ProductType.FatherProduct;
            _innerList.Add(item);

            // Runs after the item is in the set, so the new entry also gets any single-valued
            // features it lacks.
            FixMissingConstraints();
        }

        /// <summary>
        /// Detaches every child that has a Product and resets the father to Standalone before
        /// emptying the set.
        /// </summary>
        public void Clear()
        {
            foreach (ProductFeatureCombinationEntry item in _innerList)
            {
                if (item.Product != null)
                {
                    item.Product.ProductParent = null;
                    item.Product.ProductType = ProductType.Standalone;
                }
            }

            _father.ProductType = ProductType.Standalone;
            _innerList.Clear();
        }

        public bool Contains(ProductFeatureCombinationEntry item)
        {
            return _innerList.Contains(item);
        }

        public void CopyTo(ProductFeatureCombinationEntry[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The child is detached even when the entry is not in this set. The father goes back to
        /// Standalone only when a successful removal leaves the set empty.
        /// </summary>
        public bool Remove(ProductFeatureCombinationEntry item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            if (item.Product != null)
            {
                item.Product.ProductParent = null;
                item.Product.ProductType = ProductType.Standalone;
            }

            bool result = _innerList.Remove(item);

            if (result && !_innerList.Any())
            {
                _father.ProductType = ProductType.Standalone;
            }

            return result;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<ProductFeatureCombinationEntry> GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        /// <summary>
        /// Finds each entry whose pair count differs from the number of features and gives it the
        /// missing features that have exactly one value, because only then is the value clear.
        /// Features with zero or several values stay missing. Example: with features Color (Red,
        /// Blue) and Material (Cotton), an entry {Color=Red} gains Material=Cotton.
        /// </summary>
        private void FixMissingConstraints()
        {
            var entriesWithMissingsKeyValues = _innerList
                .Where(x => x.Count != _productFeatureCollector.Count)
                .ToArray();

            foreach (ProductFeatureCombinationEntry item in entriesWithMissingsKeyValues)
            {
                foreach (ProductFeatureEntry variationCollectorServiceItem in _productFeatureCollector)
                {
                    if (item.Keys.Contains(variationCollectorServiceItem.Name))
                    {
                        continue;
                    }

                    if (variationCollectorServiceItem.Count == 1)
                    {
                        ProductFeatureEntryValue entryValue = variationCollectorServiceItem.Single();
                        KeyValuePair<string, string> newPair = new KeyValuePair<string, string>(
                            variationCollectorServiceItem.Name,
                            entryValue.Value
                        );
                        // The pair is added as strings and then moved straight into
                        // FeatureMappings, which is the same state Add leaves resolved pairs in.
                        item.Add(newPair);
                        item.Replace(newPair, new KeyValuePair<ProductFeatureEntry, ProductFeatureEntryValue>(variationCollectorServiceItem, entryValue));
                    }
                }
            }
        }

        /// <summary>
        /// Fills gaps first. It then records one ValidationException for each entry where joining
        /// its keys to feature names gives a count other than the entry's Count, for example when a
        /// key names no feature. All of them are thrown together as one AggregateException.
        /// </summary>
        public void ValidateAndFix()
        {
            IList<Exception> exceps = new List<Exception>();

            FixMissingConstraints();

            foreach (ProductFeatureCombinationEntry item in _innerList)
            {
                if (item.Keys
                        .Join(_productFeatureCollector, t => t, k => k.Name, (t, k) => k)
                        .Count() != item.Count)
                {
                    exceps.Add(new ValidationException(
                                   $"Product '{item.Product.ProductIdentifier}' hat unterschiedlich viele Variations Ebenen als andere Kind Artikel"
                               ));
                }
            }

            if (exceps.Any())
            {
                throw new AggregateException("Fehler bei den Variationen", exceps);
            }
        }

        /// <summary>
        /// Gives every existing entry a value for the feature passed as item. With no entries it
        /// returns at once, and no value is created on the feature.
        /// </summary>
        public void InsertNewDimension(ProductFeatureEntry item, May<string> productDefault)
        {
            if (!_innerList.Any())
            {
                return;
            }

            // The language service is resolved through Catel's dependency resolver on each call.
            ILanguageService languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            ProductFeatureEntryValue itemDefault = item.DefaultValue;
            // Picks the value text. The feature's DefaultValue wins if it is set. Otherwise a
            // non-empty productDefault is used. Otherwise the text comes from the language
            // service, or the fallback string when the lookup returns null.
            string prDefaultName = languageService.GetString("QuareZoFeatureValueDefaultUnkown") ?? "Unbekannt";
            if (!string.IsNullOrEmpty(productDefault.ElseDefault()) && itemDefault == null)
            {
                prDefaultName = productDefault.ForceGetValue();
            }

            // Keeps the dimension's DefaultValue when it has one; otherwise looks up the chosen
            // name among the dimension's values, so an existing value with that text is reused.
            itemDefault = itemDefault ?? item.FirstOrDefault(x => x.Value == prDefaultName);
            // When no value with that text exists, a new one is created and added to the feature.
            // The feature becomes its owner because the new value has no Owner yet.
            if (itemDefault == null)
            {
                itemDefault = new ProductFeatureEntryValue()
                {
                    Value = prDefaultName
                };
                item.Add(itemDefault);
            }

            foreach (ProductFeatureCombinationEntry matrixItem in _innerList)
            {
                // Adds the pair to the entry's string store, not as a resolved mapping.
                // Dictionary.Add throws if that entry already has a string pair under the
                // feature's name.
                matrixItem.Add(itemDefault.Owner.Name, itemDefault.Value);
            }
        }
    }
}
