/*
 * Turns a flat list of supplier products into parent/child variation products by grouping them on
 * product name and letting the resolved IVariationService split each group's descriptions into
 * variation values. The constructor reads six settings from plugin properties, with the supplier's
 * variation values as fallback, and ProcessVariation gives them to the variation service before
 * parsing. Products with an empty description pass through unchanged. Each parsed set of two or
 * more tuples yields a new parent with numbered features, one feature combination per child,
 * merged categories, optionally merged images and the lowest child retail price. CreateVariations
 * runs the whole pass on a thread-pool task and returns one list holding the passed-through
 * products, single items and parents.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Saver.Differ;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.V3VcNamedVariationBuilder
{
    public class NamedVariationBuilderService : ImporterBaseVariationBuildingService
    {
        private readonly bool _appendVariationValueToArticleName;
        private readonly bool _firstBlockAsLcs;
        private readonly bool _mergeChildImagesIntoParent;
        private readonly SimilarityMode _selectedSimilarityMode;
        private readonly decimal _similarityRatio;
        private readonly bool _singleVariationDimension;
        private static readonly ILog logger = LogManager.GetLogger(typeof(NamedVariationBuilderService));



        /// <summary>
        /// Each setting is parsed from its property string, with the supplier's current value as
        /// the fallback text. If parsing fails the field keeps its type default (false or zero),
        /// and bool.TryParse accepts "True" or "False" in any letter case.
        /// </summary>
        public NamedVariationBuilderService([NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties, [NotNull] Torlenex.Core.Store.IStorageLogSession logSession,
            [NotNull] ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
            if (bool.TryParse(GetProperty("MergeChildImagesIntoParent", Supplier.Variation.MergeChildImagesIntoParent.ToString(CultureInfo.InvariantCulture)),
                out bool mergeChildImagesIntoParent))
                _mergeChildImagesIntoParent = mergeChildImagesIntoParent;
            if (byte.TryParse(GetProperty("SimilarityMode", Supplier.Variation.SimilarityMode.ToString(CultureInfo.InvariantCulture)), out byte similarityMode))
                _selectedSimilarityMode = (SimilarityMode)similarityMode;
            // Both the fallback and the parse use the invariant culture, so "0.8" reads as eight
            // tenths on any machine locale.
            if (decimal.TryParse(GetProperty("SimilarityRatio", Supplier.Variation.SimilarityRatio.ToString(CultureInfo.InvariantCulture)), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal similarityRatio))
                _similarityRatio = similarityRatio;
            if (bool.TryParse(GetProperty("FirstBlockAsLcs", Supplier.Variation.FirstBlockAsLcs.ToString(CultureInfo.InvariantCulture)),
                out bool firstBlockAsLcs)) _firstBlockAsLcs = firstBlockAsLcs;

            if (bool.TryParse(GetProperty("AppendVariationValueToArticleName", Supplier.Variation.AppendVariationValueToArticleName.ToString(CultureInfo.InvariantCulture)),
                out bool appendVariationValueToArticleName))
                _appendVariationValueToArticleName = appendVariationValueToArticleName;
            if (bool.TryParse(GetProperty("SingleVariationDimension", Supplier.Variation.SingleVariationDimension.ToString(CultureInfo.InvariantCulture)),
                out bool singleVariationDimension))
                _singleVariationDimension = singleVariationDimension;
        }


        public override Task<IEnumerable<SalesProduct>> CreateVariations(IEnumerable<SalesProduct> artikels)
        {
            return Task.Run(() => ProcessVariation(artikels));
        }

        /// <summary>
        /// Lazily splits the input: products with a non-empty description are yielded, and the
        /// others are added to rest. Because this is an iterator, rest only fills while the
        /// sequence is enumerated. GroupBy consumes it completely on first use, so products without
        /// a description land at the front of the result before any grouped output.
        /// </summary>
        private IEnumerable<SalesProduct> SplitElements(IEnumerable<SalesProduct> splitter, IList<SalesProduct> rest)
        {
            foreach (var element in splitter)
                if (!string.IsNullOrEmpty(element.Description.ElseDefault()))
                    yield return element;
                else
                    rest.Add(element);
        }

        private IEnumerable<SalesProduct> ProcessVariation(IEnumerable<SalesProduct> articles)
        {
            var varService = this.GetDependencyResolver().Resolve<IVariationService>();

            varService.FirstBlockAsLcs = _firstBlockAsLcs;
            varService.SimilarityMode = _selectedSimilarityMode;
            varService.SimilarityRatio = _similarityRatio;
            varService.SingleVariationDimension = _singleVariationDimension;
            // Descriptions are split on ", ", line feeds and carriage returns, and empty pieces
            // are dropped, so "Red, XL" gives the tokens "Red" and "XL".
            varService.Tokenizer = s => s.Split(new string[] { ", ", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            IList<SalesProduct> result = new List<SalesProduct>();
            articles = SplitElements(articles, result);

            // Products sharing a product name form one candidate group, and that name becomes the
            // parent's name. When ParseVariations returns null the group is skipped and none of
            // its products reach the result.
            foreach (var productGroup in articles.GroupBy(x => x.ProductName.ElseDefault()))
            {
                var variationGroup = varService.ParseVariations(productGroup,
                    x => x.Description.Else(string.Empty));
                if (variationGroup == null)
                    continue;
                try
                {
                    foreach (var varList in variationGroup)
                        try
                        {
                            //Hinzufügen der Variation das es sich nicht um eine Variation handelt
                            if (varList.Count() == 1)
                            {
                                result.Add(varList.First().Item);
                                continue;
                            }

                            // The parent is added to result before it is filled, so if a later
                            // step throws, the catch below logs it and the partly built parent
                            // stays in the result.
                            var parentProd = new SalesProduct();
                            parentProd.ProductName = productGroup.Key;
                            result.Add(parentProd);

                            // Creates one feature per dimension, named "Variation #1", "Variation
                            // #2" and so on, sized by the tuple with the most values, so every
                            // index j used below has a feature.
                            for (var j = 0; j < varList.Max(x => x.Variations.Length); j++)
                                parentProd.ProductFeatures.Add(new ProductFeatureEntry { Name = $"Variation #{j + 1}".Trim() });


                            SalesProduct firstArticle = null;
                            foreach (IVariationTuple<SalesProduct> variation in varList)
                            {
                                try
                                {
                                    if (firstArticle == null)
                                        firstArticle = variation.Item;

                                    // Values are matched to features by position. The j-th trimmed
                                    // value is added once to feature j's value set and goes into
                                    // this child's combination under that feature's name.
                                    ProductFeatureCombinationEntry combination =
                                        new ProductFeatureCombinationEntry(variation.Item);
                                    int j = 0;
                                    foreach (string variationValue in variation.Variations.Select(x => x.Trim()))
                                    {
                                        if (!parentProd.ProductFeatures.ElementAt(j).Contains(variationValue))
                                            parentProd.ProductFeatures.ElementAt(j).Add(variationValue);
                                        combination.Add(parentProd.ProductFeatures.ElementAt(j).Name, variationValue);

                                        j++;
                                    }

                                    parentProd.ProductFeatureCombinations.Add(combination);

                                    // Name "Shirt" with values Red and XL becomes "Shirt Red, XL":
                                    // the first entry gets only a leading space, and later ones
                                    // get ", " before the value. Appending stops once the text is
                                    // longer than 254 characters, and the result is cut to 254.
                                    if (_appendVariationValueToArticleName)
                                    {
                                        var appendedString = combination.Product.ProductName.ElseDefault();
                                        foreach (var v in combination)
                                        {
                                            if (appendedString.Length > 254)
                                                break; // Number 1 entity just got longer than 254 char, no more appending allowed
                                            if (v.Key != combination.First().Key)
                                                appendedString += ",";
                                            appendedString += $" {v.Value}";
                                        }

                                        if (appendedString.Length > 254)
                                            appendedString = appendedString.Substring(0, 254);

                                        combination.Product.ProductName = appendedString;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one child is logged as a warning and the loop
                                    // goes on with the next child, so the parent can end up with
                                    // fewer combinations than the tuple list has.
                                    logger.WarnFormat("Fehler beim Hinzufügen einer Variation vom Produkt: {0}, Message: {1}", ex, variation.Item.ProductName.ElseDefault(), ex.Message);
                                }
                            }


                            // Images and categories come from the whole name group, not only this
                            // tuple list, and Distinct removes repeats. Images are copied only
                            // when MergeChildImagesIntoParent is set.
                            if (_mergeChildImagesIntoParent)
                                foreach (var image in productGroup.SelectMany(x => x.Images).Distinct())
                                    parentProd.Images.Add(image);
                            foreach (var category in productGroup.SelectMany(x => x.Categories).Distinct())
                                parentProd.Categories.Add(category);

                            // Texts, manufacturer and recommended retail price are copied from the
                            // first child in tuple order.
                            if (firstArticle != null)
                            {
                                parentProd.Description = firstArticle.Description;
                                parentProd.ShortDescription = firstArticle.ShortDescription;
                                
                                parentProd.ProductIdentifier.Manufactor = firstArticle.ProductIdentifier.Manufactor;

                                parentProd.RecommdedRetailPrice = firstArticle.RecommdedRetailPrice;
                            }

                            // The parent price is the smallest RetailPrice value among children
                            // that have one: 19.99, 17.50 and a child with no price give 17.50.
                            // The purity comes from the first child with a price. If no child has
                            // a price, Min throws and the catch below logs the product.
                            var lowestPrice =
                                parentProd.ProductFeatureCombinations
                                    .Select(x => (x.Product as BaseProduct)?.RetailPrice ?? May<PriceEntry>.NoValue)
                                    .Where(x => x.HasValue).Min(x => x.ForceGetValue().Value);

                            var purity = parentProd.ProductFeatureCombinations
                                .Select(x => (x.Product as BaseProduct)?.RetailPrice ?? May<PriceEntry>.NoValue)
                                .First(x => x.HasValue).ForceGetValue().PricePurity;
                            parentProd.RetailPrice = PriceEntry.Parse(lowestPrice, purity);
                        }
                        catch (Exception ex)
                        {
                            logger.WarnFormat("Fehler bei der Variationsbildung von Produkt: {0}, Message: {1}", ex, varList.First().Item.ProductName.ElseDefault(), ex.Message);
                        }
                }
                catch (Exception ex)
                {
                    // Errors outside a single tuple list, such as enumerating the parsed groups,
                    // are logged and rethrown. This ends the whole pass and faults the task
                    // returned by CreateVariations.
                    logger.ErrorFormat("Fehler bei der Variationsbildung, {0}", ex, ex.Message);
                    throw;
                }
            }

            return result;
        }
    }
}
