/*
 * Merges products that share a grouping key into one parent product that carries one feature
 * combination per child, and passes every other product through unchanged. The constructor reads
 * its settings from the plugin properties once. CreateVariations then runs ProcessVariation on the
 * thread pool, which configures the resolved variation service and groups the input by
 * ProductGrouping.Key. For each group it either returns the children as they are or builds a
 * parent with a name, images, categories, descriptive fields and the lowest child price. When
 * single-value cleaning is on, a group whose children do not each bring a distinct feature
 * combination is rejected as a whole.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Saver.Differ;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder
{
    public class GroupInfoVariationBuilderService : ImporterBaseVariationBuildingService
    {
        /// <summary>
        /// Each setting is parsed from the string that GetProperty returns for its key, with the
        /// given fallback. If parsing fails, the field keeps the type's default: false, or the enum
        /// or number value 0. With these fallbacks, image merging, first-block LCS and single-value
        /// cleaning start on, while similarity mode, ratio and name pattern start at 0.
        /// </summary>
        public GroupInfoVariationBuilderService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, [NotNull] ILieferant jtlSupplier) : base (supplier, properties, logSession, jtlSupplier)
        {
            _mappings = new Dictionary<string, string>();
            var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();

            // SingleOrDefault throws if more than one property has the key "Mappings". A missing
            // property or an empty value leaves the mapping dictionary empty.
            var mappingProperty = Properties.SingleOrDefault(x => x.Key == "Mappings")?.Value;

            if (!string.IsNullOrEmpty(mappingProperty))
            {
                // The value is deserialized into pairs of source feature name and target feature
                // name, which are used when building combinations.
                _mappings = serializerService.Deserialize<Dictionary<string, string>>(mappingProperty);
            }

            if (bool.TryParse(GetProperty("MergeChildImagesIntoParent", bool.TrueString), out var mergeImages))
            {
                _mergeChildImagesIntoParent = mergeImages;
            }

            if (byte.TryParse(GetProperty("SimilarityMode", "0"), out var similarityMode))
            {
                _similarityMode = (SimilarityMode) similarityMode;
            }

            // Invariant culture with NumberStyles.Any means a ratio such as "0.75" is read with a
            // dot as the decimal separator, whatever the machine's culture.
            if (decimal.TryParse(GetProperty("SimilarityRatio", "0"), NumberStyles.Any, CultureInfo.InvariantCulture,
                out var similarityRatio))
            {
                _similarityRatio = similarityRatio;
            }

            if (bool.TryParse(GetProperty("FirstBlockAsLcs", bool.TrueString), out var firstBlockAsLcs))
            {
                _firstBlockAsLcs = firstBlockAsLcs;
            }

            if (int.TryParse(GetProperty("ProductNamePattern", "0"), out var selectedName))
            {
                _selectedProductNamePattern = (ProductNameGenerationPattern) selectedName;
            }

            if (bool.TryParse(GetProperty("CleanSingleValueFeatures", bool.TrueString), out var cleanProps))
            {
                _cleanSingleValueFeatures = cleanProps;
            }
        }

        /// <summary>
        /// Maps a lower-cased, trimmed source feature name to the feature name used on the parent's
        /// combination.
        /// </summary>
        private readonly IDictionary<string, string> _mappings;
        /// <summary>
        /// When true, feature keys that take only one value across a group are dropped from the
        /// combinations, and a child without a distinct combination rejects the group.
        /// </summary>
        private readonly bool _cleanSingleValueFeatures;
        private readonly bool _firstBlockAsLcs;
        private readonly bool _mergeChildImagesIntoParent;
        private readonly ProductNameGenerationPattern _selectedProductNamePattern;
        private readonly SimilarityMode _similarityMode;
        private readonly decimal _similarityRatio;
        private static readonly ILog logger = LogManager.GetLogger(typeof(GroupInfoVariationBuilderService));

        public override Task<IEnumerable<SalesProduct>> CreateVariations(IEnumerable<SalesProduct> artikels)
        {
            // Grouping runs on the thread pool. The task's result is the complete list, because
            // ProcessVariation fills a List before returning it.
            return Task.Run(() => { return ProcessVariation(artikels); });
        }

        private IEnumerable<SalesProduct> ProcessVariation(IEnumerable<SalesProduct> articles)
        {
            IList<SalesProduct> result = new List<SalesProduct>();
            // The similarity settings are copied onto the resolved service once per call, before
            // any group is parsed.
            var variationService = this.GetDependencyResolver().Resolve<IVariationService>();
            variationService.FirstBlockAsLcs = _firstBlockAsLcs;
            variationService.SimilarityMode = _similarityMode;
            variationService.SimilarityRatio = _similarityRatio;
            // Groups keep the order in which their key first appears in the input.
            foreach (var productGroup in articles.GroupBy(x => x.ProductGrouping.Key))
            {
                string targetGroupingKey = null;
                if (_selectedProductNamePattern == ProductNameGenerationPattern.ByVariationService)
                {
                    // Only the first entry of the first parsed variation set supplies the base
                    // name. A null result leaves targetGroupingKey null, so the ByVariationService
                    // case falls back further below.
                    targetGroupingKey = variationService.ParseVariations(productGroup, x => May.Else(x.ProductName, string.Empty))?.FirstOrDefault()?.First().BaseName;
                }


                try
                {
                    // A group with a single member never gets a parent, even when its key is
                    // empty.
                    if (productGroup.Count() == 1)
                    {
                        var product = productGroup.First();
                        result.Add(product);
                        var message = string.Format(CultureInfo.CurrentCulture, "Produkt {0} ist alleine in seiner Gruppe", product.ProductIdentifier);
                        LogSession.LogDebug(message);
                        logger.DebugFormat(message);
                        continue;
                    }

                    // Collects the feature keys that are left out of every child's combination. It
                    // stays empty when cleaning is off.
                    IList<string> settedPropertyKeys = new List<string>();

                    // Products with a null or empty key are returned individually instead of being
                    // merged under a parent.
                    if (string.IsNullOrEmpty(productGroup.Key))
                    {
                        foreach (var product in productGroup)
                        {
                            result.Add(product);
                        }

                        continue;
                    }

                    var variationProduct = new SalesProduct();
                    variationProduct.ProductFeatureCombinations.AutoCreateVariationIfNotExists = true;
                    SalesProduct example = null;

                    // Maps each trimmed feature key to its distinct trimmed values across the
                    // whole group.
                    IDictionary<string, IList<string>> totalDict = new Dictionary<string, IList<string>>();

                    var errorOccur = false;


                    if (_cleanSingleValueFeatures)
                    {
                        var seenCombinations = new HashSet<string>();
                        foreach (var product in productGroup)
                        {
                            // Pairs are trimmed, written as key=value and sorted ordinally, so
                            // pair order does not matter: {Size=M, Color=Red} becomes
                            // "Color=Red\nSize=M". A product without pairs yields an empty string,
                            // so it never counts as new here.
                            var combination = string.Join("\n", product.ProductGrouping.Select(x => x.Key.Trim() + "=" + x.Value.Trim()).OrderBy(x => x, StringComparer.Ordinal));
                            var found = combination.Length > 0 && seenCombinations.Add(combination);
                            // count all appearing variations
                            foreach (var productGroupingPair in product.ProductGrouping)
                            {
                                if (!totalDict.ContainsKey(productGroupingPair.Key.Trim()))
                                {
                                    totalDict.Add(productGroupingPair.Key.Trim(), new List<string>());
                                }

                                if (!totalDict[productGroupingPair.Key.Trim()].Contains(productGroupingPair.Value.Trim()))
                                {
                                    totalDict[productGroupingPair.Key.Trim()].Add(productGroupingPair.Value.Trim());
                                    found = true;
                                }
                            }

                            // If a product's set of key/value pairs matches an earlier sibling's,
                            // it is a duplicate. The whole group is then rejected.
                            if (!found)
                            {
                                var message = string.Format(CultureInfo.CurrentCulture, "Produkt {0} hat keine neue Variation mit gebracht", product.ProductIdentifier);
                                LogSession.LogDebug(message);
                                logger.DebugFormat(message);
                                errorOccur = true;
                            }
                        }

                        // Identify all variation pairs wich only appear once.
                        foreach (var kPair in totalDict)
                        {
                            // Example: children {Color=Red, Material=Cotton} and {Color=Blue,
                            // Material=Cotton} give Material a single value. Material is therefore
                            // dropped from both combinations, and only Color varies.
                            if (kPair.Value.Count == 1)
                            {
                                settedPropertyKeys.Add(kPair.Key.Trim());
                            }
                        }

                        IDictionary<string, IList<string>> newDict = new Dictionary<string, IList<string>>();
                        // find all products with a new variation appearance
                        var seenReducedCombinations = new HashSet<string>();
                        // The second pass repeats the uniqueness check on combinations without the
                        // dropped keys. Example: {Color=Red, Size=M} and {Color=Red} pass the
                        // first pass. But Color and Size each have only one value, so both reduced
                        // combinations are empty and the group is rejected.
                        foreach (var product in productGroup)
                        {
                            var reducedCombination = string.Join("\n", product.ProductGrouping.Where(x => !settedPropertyKeys.Contains(x.Key.Trim())).Select(x => x.Key.Trim() + "=" + x.Value.Trim()).OrderBy(x => x, StringComparer.Ordinal));
                            var found = reducedCombination.Length > 0 && seenReducedCombinations.Add(reducedCombination);
                            // count all appearing variations
                            foreach (var productGroupingPair in product.ProductGrouping)
                            {
                                if (settedPropertyKeys.Contains(productGroupingPair.Key.Trim()))
                                {
                                    continue;
                                }

                                if (!newDict.ContainsKey(productGroupingPair.Key.Trim()))
                                {
                                    newDict.Add(productGroupingPair.Key.Trim(), new List<string>());
                                }

                                if (!newDict[productGroupingPair.Key.Trim()].Contains(productGroupingPair.Value.Trim()))
                                {
                                    newDict[productGroupingPair.Key.Trim()].Add(productGroupingPair.Value.Trim());
                                    found = true;
                                }
                            }

                            if (!found)
                            {
                                var message = string.Format(CultureInfo.CurrentCulture, "Produkt {0} hat nach Einzel Variations Bereinigung keine neue Variation mit gebracht", product.ProductIdentifier);
                                LogSession.LogDebug(message);
                                logger.DebugFormat(message);
                                errorOccur = true;
                            }
                        }
                    }

                    // A rejected group returns every child unchanged, logs a warning for each, and
                    // builds no parent.
                    if (errorOccur)
                    {
                        foreach (var product in productGroup)
                        {
                            var message = string.Format(CultureInfo.CurrentCulture, "Produkt {0} weist fehler in den Variationen auf, daher wird er ausgeschlossen", product.ProductIdentifier);
                            LogSession.LogWarning(message);
                            logger.WarnFormat(message);
                            result.Add(product);
                        }
                    }
                    else
                    {
                        foreach (var product in productGroup)
                        {
                            try
                            {
                                // The first child in group order supplies the descriptions,
                                // manufacturer and recommended price for the parent, even if its
                                // own combination fails below.
                                if (example == null)
                                {
                                    example = product;
                                }

                                // A child whose combination add throws is logged and kept as a
                                // standalone product in the result.
                                ProductFeatureCombinationEntry newVariation = new ProductFeatureCombinationEntry(product);
                                foreach (var productGroupingPair in product.ProductGrouping)
                                {
                                    if (settedPropertyKeys.Contains(productGroupingPair.Key.Trim()))
                                    {
                                        continue;
                                    }

                                    // The lookup key is the lower-cased, trimmed feature name.
                                    // When a mapping exists, its trimmed target name replaces the
                                    // feature name on the combination, so several source names
                                    // mapped to one target share that feature.
                                    if (this._mappings.TryGetValue(productGroupingPair.Key.ToLower().Trim(), out var key))
                                    {
                                        newVariation.Add(key.Trim(), productGroupingPair.Value.Trim());
                                    }
                                    else
                                    {
                                        newVariation.Add(productGroupingPair.Key.Trim(), productGroupingPair.Value.Trim());
                                    }
                                }

                                // A child whose features were all dropped has nothing to vary on,
                                // so it stays a standalone product in the result.
                                if (newVariation.Any())
                                {
                                    variationProduct.ProductFeatureCombinations.Add(newVariation);
                                }
                                else
                                {
                                    result.Add(product);
                                }
                            }
                            catch (Exception e)
                            {
                                logger.WarnFormat("Fehler beim Hinzufügen einer Variation vom Produkt: {0}, Message: {1}", e, product.ProductName.ElseDefault(), e.Message);
                                result.Add(product);
                            }
                        }
                        // The parent's name depends on the configured pattern. Any value outside
                        // the four handled patterns throws, and the outer catch then ends the
                        // whole run.
                        May<string> productName;
                        switch (_selectedProductNamePattern)
                        {
                            case ProductNameGenerationPattern.ByKey:
                                productName = productGroup.Key;
                                break;
                            case ProductNameGenerationPattern.ByVariationService:
                                // Falls back from the parsed base name to the first child's
                                // TargetFatherName, and then to the group key.
                                productName = targetGroupingKey
                                              ?? productGroup.FirstOrDefault()
                                                             ?.ProductGrouping.TargetFatherName
                                              ?? productGroup.Key;
                                break;
                            case ProductNameGenerationPattern.ByExtraction:
                                // If every child was rejected, no parent is built for this group.
                                if (!variationProduct.ProductFeatureCombinations.Any())
                                {
                                    continue;
                                }

                                // The name comes from the first combination's product. Each of its
                                // values is removed as literal text, ignoring case, and double
                                // spaces are then collapsed. Example: "T-Shirt Red XL" with values
                                // Red and XL becomes "T-Shirt  " and then "T-Shirt".
                                var firstCombination = variationProduct.ProductFeatureCombinations.First();
                                var name = firstCombination.Values.Aggregate(firstCombination.Product.ProductName,
                                                                     (current, value) => current.Select(x => Regex
                                                                                                            .Replace(x,
                                                                                                                     Regex
                                                                                                                         .Escape(value),
                                                                                                                     string
                                                                                                                         .Empty,
                                                                                                                     RegexOptions
                                                                                                                         .IgnoreCase)));
                                // A loop is needed because one Replace pass turns three spaces
                                // into two. Each pass also trims, and an absent name counts as
                                // empty, so the loop ends.
                                while (name.Else(() => string.Empty).Contains("  "))
                                {
                                    name = name.Select(x => x.Replace("  ", " ").Trim());
                                }

                                productName = name;
                                break;
                            case ProductNameGenerationPattern.ByTargetFatherName:
                                // The group holds at least two products at this point, so First()
                                // always finds one.
                                productName = productGroup.First().ProductGrouping.TargetFatherName;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        variationProduct.ProductName = productName;

                        if (_mergeChildImagesIntoParent)
                        {
                            // Image paths are de-duplicated across children and added only when
                            // merging is enabled. Categories below are always merged.
                            foreach (var imagePath in productGroup.SelectMany(x => x.Images).Distinct())
                            {
                                variationProduct.Images.Add(imagePath);
                            }
                        }

                        foreach (var category in productGroup.SelectMany(x => x.Categories)
                                                              .Distinct())
                        {
                            variationProduct.Categories.Add(category);
                        }



                        if (example != null)
                        {
                            variationProduct.Description = example.Description;
                            variationProduct.ShortDescription = example.ShortDescription;
                            variationProduct.ProductIdentifier.Manufactor = example.ProductIdentifier.Manufactor;
                            variationProduct.RecommdedRetailPrice = example.RecommdedRetailPrice;
                        }

                        // A parent without any combination is dropped. In that case each of its
                        // children was already added to the result individually.
                        if (!variationProduct.ProductFeatureCombinations.Any())
                        {
                            continue;
                        }

                        // Only children with a retail price count. The parent gets the minimum,
                        // with the price purity of the first priced child. Example: 19.99 and
                        // 14.99 give 14.99.
                        var prices = variationProduct.ProductFeatureCombinations.Select(x => x.Product?.RetailPrice ?? May<PriceEntry>.NoValue)
                                                                .Where(x => x.HasValue).ToArray();

                        if (prices.Any())
                        {
                            var lowestPrice = prices.Min(x => x.ForceGetValue().Value);
                            var purity = prices.First().ForceGetValue().PricePurity;
                            variationProduct.RetailPrice = PriceEntry.Parse(lowestPrice, purity);
                        }

                        result.Add(variationProduct);
                    }
                }
                catch (Exception e)
                {
                    // The error is logged and rethrown, so one failing group ends the whole run
                    // and faults the task returned by CreateVariations.
                    logger.ErrorFormat("Fehler bei der Variationsbildung, {0}", e, e.Message);
                    throw;
                }
            }

            return result;
        }
    }
}
