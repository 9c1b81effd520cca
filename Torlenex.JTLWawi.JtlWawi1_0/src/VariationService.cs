/*
 * Manages product variations over an Entity Framework context: features, their values, the
 * per-language texts of both, the combination rows that bind a set of feature values under one
 * combination id, and the links from child products to a father product. Writes go through the
 * entity sets and end in SaveChanges wrapped in ExceptionService.ProcessWithRetry. The internal
 * remove helpers take a save flag, so a cascading removal of a feature, its values and their
 * languages is committed by one save at the end. Combination and join methods first run the
 * PreCheck methods, which only read the context and return false on failure; the caller turns each
 * failure into its own exception. Every public override calls CheckDisposed first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Catel;
using DelegateDecompiler;
using Torlenex.DbTool;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Linq;


namespace Torlenex.JTLWawi.JtlWawi1_0
{
    public partial class VariationService : EfBaseVariationCombinationService<JtlWawiDbContext, VariationService>
    {
        #region Methoden

        /// <summary>
        /// Uses an as cast, so a context that is not a JtlWawiDbContext reaches the base
        /// constructor as null instead of failing here.
        /// </summary>
        public VariationService(System.Data.Entity.DbContext oldctx) : base(oldctx as JtlWawiDbContext)
        {
        }

        public VariationService(IDbConnection conn) : base(conn)
        {
        }

        public VariationService(string connStr) : base(connStr)
        {
        }

        /// <summary>
        /// Feature types left out when PreCheckFeatureCombinationMissing builds the set of features
        /// a combination must cover, so a combination that names a feature of one of these types
        /// fails that check.
        /// </summary>
        private IEnumerable<string> VariationsWithOutValue
        {
            get
            {
                yield return "PFLICHT-FREIFELD";
                yield return "FREIFELD";
            }
        }

        /// <summary>
        /// Catel's Argument checks reject null or a type other than Feature before the cast. The
        /// Update extension is keyed on EigenschaftId, and the returned id is read from the passed
        /// instance after the save.
        /// </summary>
        public override int AddOrUpdateFeature(IEigenschaft value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(Feature));
            var feature = (Feature)value;

            Context.Features.Update(k => k.EigenschaftId == value.EigenschaftId, feature);
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });

            return feature.EigenschaftId;
        }

        /// <summary>
        /// The Update predicate matches on feature id and language id together, so each feature has
        /// one text row per language.
        /// </summary>
        public override void AddOrUpdateFeatureLanguage(IEigenschaftSprache value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureLanguage));
            var featurelang = (FeatureLanguage)value;

            Context.FeatureLanguages.Update(k => k.EigenschaftId == value.EigenschaftId && k.SprachId == value.SprachId, featurelang);
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });
        }

        /// <summary>
        /// Same flow as AddOrUpdateFeature, keyed on EigenschaftWertId.
        /// </summary>
        public override int AddOrUpdateFeatureValue(IEigenschaftWert value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureValue));
            var featurevalue = (FeatureValue)value;

            Context.FeatureValues.Update(k => k.EigenschaftWertId == value.EigenschaftWertId, featurevalue);
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });

            return featurevalue.EigenschaftWertId;
        }

        /// <summary>
        /// Matched on value id and language id together, mirroring the feature language update.
        /// </summary>
        public override void AddOrUpdateFeatureValueLanguage(IEigenschaftWertSprache value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureValueLanguage));
            var featurevaluelang = (FeatureValueLanguage)value;

            Context.FeatureValueLanguages.Update(k => k.EigenschaftWertId == value.EigenschaftWertId && k.SprachId == value.SprachId, featurevaluelang);
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });
        }

        /// <summary>
        /// Stores one combination under a freshly allocated id, one FeatureCombi row per
        /// feature/value pair. For example, pairs (10,101) and (11,205) with new id 42 become rows
        /// (42,10,101) and (42,11,205).
        /// </summary>
        public override int CreateFeatureCombination(params FeatureCombination[] featureCombination)
        {
            CheckDisposed();
            // The checks run in this order, and each failure has its own exception. An empty array
            // passes the duplicate check but fails the constraint check, because that check needs
            // exactly one owning product. So the later First call in the missing check is never
            // reached with no input.
            if (!(PreCheckFeatureCombinationsDuplicates(featureCombination)))
            {
                throw new ProductFeatureDuplicateException();
            }

            if (!(PreCheckFeatureCombinationConstraints(featureCombination)))
            {
                throw new ProductFeatureInvalidConstraintException();
            }

            if (!(PreCheckFeatureCombinationMissing(featureCombination)))
            {
                throw new ProductFeatureMissingException();
            }

            // The id comes from GetAndUpdatePK for the tEigenschaftKombi table, not from the
            // database on insert. That is why every row added below can share it before the save.
            var newCombiId = this.GetAndUpdatePK("tEigenschaftKombi");

            foreach (var f in featureCombination)
            {
                Context.FeatureCombis.Add(new FeatureCombi()
                {
                    EigenschaftKombiID = newCombiId,
                    EigenschaftID = f.FeatureId,
                    EigenschaftWertID = f.FeatureValueId
                });
            }
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });

            return newCombiId;
        }

        /// <summary>
        /// Validates like CreateFeatureCombination, then looks for a stored combination whose rows
        /// match every given pair. For example, input (10,101),(11,205) with stored combi 7 =
        /// (10,101),(11,205) and combi 8 = (10,101),(11,300) collects two rows for 7 and one for 8.
        /// Combi 7 wins with 2 rows, equal to the input length, so the method returns true with id
        /// 7.
        /// </summary>
        public override bool ExistsFeatureCombination(out int featureCombiId, params FeatureCombination[] featureCombination)
        {
            CheckDisposed();
            // Set before the checks, so every false return leaves the out value at 0.
            featureCombiId = 0;
            if (!(PreCheckFeatureCombinationsDuplicates(featureCombination)))
            {
                throw new ProductFeatureDuplicateException();
            }

            if (!(PreCheckFeatureCombinationConstraints(featureCombination)))
            {
                throw new ProductFeatureInvalidConstraintException();
            }

            if (!(PreCheckFeatureCombinationMissing(featureCombination)))
            {
                throw new ProductFeatureMissingException();
            }


            IList<FeatureCombi> possibleCombis = new List<FeatureCombi>();
            foreach (var combination in featureCombination)
            {
                // Each pair runs its own query, materialised with ToArray, so the rows are
                // collected in memory before grouping.
                possibleCombis.AddRange(Context.FeatureCombis.Where(c => c.EigenschaftID == combination.FeatureId).Where(c => c.EigenschaftWertID == combination.FeatureValueId).ToArray());
            }

            if (!(possibleCombis.Any()))
            {
                return false;
            }

            // Groups rows by combination id and takes the group with the most matches.
            // OrderByDescending is stable, so on a tie the group first produced by GroupBy wins.
            var largestGroup = possibleCombis.GroupBy(f => f.EigenschaftKombiID).Select(grp => grp).ToArray().OrderByDescending(x => x.Count()).First();

            // A group smaller than the input means no stored combination holds all the pairs.
            if (largestGroup.Count() != featureCombination.Length)
            {
                return false;
            }

            featureCombiId = largestGroup.Key;
            return true;
        }

        public override IQueryable<IEigenschaftSprache> GetFeatureLanguages(System.Linq.Expressions.Expression<Func<IEigenschaftSprache, bool>> predicate = null)
        {
            CheckDisposed();
            return Context.FeatureLanguages.Query(predicate).Decompile();
        }

        public override IQueryable<IEigenschaft> GetFeatures(System.Linq.Expressions.Expression<Func<IEigenschaft, bool>> predicate = null)
        {
            CheckDisposed();
            return Context.Features.Query(predicate).Decompile();
        }
        public override IQueryable<IEigenschaft> GetFeaturesFromProduct(int productId, System.Linq.Expressions.Expression<Func<IEigenschaft, bool>> predicate = null)
        {
            CheckDisposed();
            // The product filter is applied before the optional caller predicate.
            return Context.Features.Where(x => x.ArtikelId == productId).Query(predicate).Decompile();
        }

        public override IQueryable<IEigenschaftKombiWert> GetFeatureValueCombinations(System.Linq.Expressions.Expression<Func<IEigenschaftKombiWert, bool>> predicate = null)
        {
            CheckDisposed();
            return Context.FeatureCombis.Query(predicate).Decompile();
        }

        public override IQueryable<IEigenschaftWertSprache> GetFeatureValueLanguages(System.Linq.Expressions.Expression<Func<IEigenschaftWertSprache, bool>> predicate = null)
        {
            CheckDisposed();
            return Context.FeatureValueLanguages.Query(predicate).Decompile();
        }

        public override IQueryable<IEigenschaftWert> GetFeatureValues(System.Linq.Expressions.Expression<Func<IEigenschaftWert, bool>> predicate = null)
        {
            CheckDisposed();
            return Context.FeatureValues.Query(predicate).Decompile();
        }

        /// <summary>
        /// Makes the given products children of productId, each bound to a combination, and marks
        /// the father. Checks run first: all combinations must belong to one product, no
        /// combination id or child product id may repeat, and no child may already be joined.
        /// </summary>
        public override void JoinChildsWithFather(int productId, params ProductFeatureCombination[] productFeatureCombinations)
        {
            CheckDisposed();
            // Needs exactly one owning product across all combinations, so an empty array fails
            // here and throws.
            if (!PreCheckFeatureCombinationConstraints(productFeatureCombinations))
            {
                throw new ProductFeatureChildCombinationWrongVarCombiException();
            }

            if (!PreCheckFeatureCombinationsDuplicates(productFeatureCombinations))
            {
                throw new ProductFeatureChildCombinationDuplicateVarCombiException();
            }

            if (!PreCheckDuplicateChildProductConstraint(productFeatureCombinations))
            {
                throw new ProductFeatureChildCombinationDuplicateProductException();
            }

            if (!PreCheckChildProductAllreadyJoined(productFeatureCombinations))
            {
                throw new ProductFeatureChildCombinationProductAlreadyJoinedException();
            }

            if (!productFeatureCombinations.Any())
            {
                return;
            }
            
            // SingleOrDefault throws if more than one product has this id.
            var fatherProduct = Context.Products.SingleOrDefault(x => x.ArtikelId == productId);
            if (fatherProduct == null)
            {
                throw new ArticleNotFoundException($"Es konnte kein Artikel mit der Id {productId} gefunden werden");
            }
            // Missing ids read as 0 through GetValueOrDefault, so a product with a father or a
            // combination of its own is refused as father.
            if (fatherProduct.VaterArtikelId.GetValueOrDefault() != 0 || fatherProduct.EigenschaftKombiId.GetValueOrDefault() != 0)
            {
                throw new ChildProductCantBeFatherProductAsSameTimeException($"Ein Vater kann selber kein Kind sein, dies ist nicht erlaubt.");
            }
            var isFather = false;
            foreach (var combination in productFeatureCombinations)
            {
                // Child ids that match no product are skipped without error. Only found children
                // set isFather.
                var childProduct = Context.Products.SingleOrDefault(x => x.ArtikelId == combination.ProductId);
                if (childProduct != null)
                {
                    childProduct.EigenschaftKombiId = combination.FeatureCombinationId;
                    childProduct.VaterArtikelId = productId;
                    isFather = true;
                }
            }

            // IstVater is set only if at least one child was found, so a call whose children all
            // fail to resolve changes nothing.
            if (isFather)
            {
                fatherProduct.IstVater = true;
            }

            // One save commits every child link and the father flag together.
            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });
        }

        /// <summary>
        /// Refused while any product uses a combination that contains this feature. Otherwise the
        /// feature's values (with their language texts), its own language texts and the feature row
        /// are removed.
        /// </summary>
        public override void RemoveFeature(IEigenschaft value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(Feature));
            var feature = (Feature)value;

            if (CheckVariationCombinationExists(feature))
            {
                throw new ProductFeatureCantChangeException();
            }

            // Helpers run with save false, so the whole cascade is committed by the single save at
            // the end. A value in use still throws from its helper before anything is saved.
            foreach (var fv in Context.FeatureValues.Where(x => x.EigenschaftId == feature.EigenschaftId))
            {
                RemoveFeatureValueInternal(fv, false);
            }

            foreach (var fl in Context.FeatureLanguages.Where(x => x.EigenschaftId == feature.EigenschaftId))
            {
                RemoveFeatureLanguageInternal(fl, false);
            }

            // Removes by key through a query, so the passed instance does not need to be the
            // tracked one.
            Context.Features.RemoveRange(Context.Features.Where(x => x.EigenschaftId == feature.EigenschaftId));

            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });
        }

        public override void RemoveFeatureLanguage(IEigenschaftSprache value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureLanguage));
            var featureLanguage = (FeatureLanguage)value;

            RemoveFeatureLanguageInternal(featureLanguage, true);
        }
        /// <summary>
        /// Throws ProductFeatureCantChangeException if a product uses a combination containing this
        /// value.
        /// </summary>
        public override void RemoveFeatureValue(IEigenschaftWert value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureValue));
            var featureValue = (FeatureValue)value;

            RemoveFeatureValueInternal(featureValue, true);
        }

        public override void RemoveFeatureValueLanguage(IEigenschaftWertSprache value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => value);
            Argument.IsOfType(() => value, typeof(FeatureValueLanguage));
            var featureValueLanguage = (FeatureValueLanguage)value;

            RemoveFeatureValueLanguageInternal(featureValueLanguage, true);
        }

        /// <summary>
        /// Detaches a child from its father: it clears the child's combination and father ids,
        /// deletes that combination's rows, and drops the father flag when no other combination
        /// references the father's features.
        /// </summary>
        public override void SplitChildFromFather(int childProductId)
        {
            CheckDisposed();
            if (childProductId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(childProductId));
            }

            var product = Context.Products.SingleOrDefault(x => x.ArtikelId == childProductId);
            if (product == null)
            {
                throw new ArticleNotFoundException(childProductId, ArticleIdentifier.ArticleId);
            }

            // Null ids read as 0. With combination id 0, the query below matches rows stored with
            // id 0.
            var varCombiId = product.EigenschaftKombiId.GetValueOrDefault(0);
            var fatherId = product.VaterArtikelId.GetValueOrDefault(0);
            // Deferred query, executed by RemoveRange on the next line, before SaveChanges.
            var varCombies = Context.FeatureCombis.Where(x => x.EigenschaftKombiID == varCombiId);

            product.EigenschaftKombiId = null;
            product.VaterArtikelId = null;
            Context.FeatureCombis.RemoveRange(varCombies);

            // The removal above is still unsaved when this query runs, so the split combination is
            // excluded explicitly. For example, a father with combinations 7 and 8 keeps IstVater
            // when 7 is split; with only 7 it loses it.
            if (fatherId != 0 && !CheckVariationCombinationExists(fatherId, varCombiId))
            {
                var fatherProduct = Context.Products.SingleOrDefault(x => x.ArtikelId == fatherId);
                if (fatherProduct != null)
                {
                    fatherProduct.IstVater = false;
                }
            }

            ExceptionService.ProcessWithRetry(() =>
            {
                Context.SaveChanges();
                return true;
            });
        }

        /// <summary>
        /// Removes by feature id and language id. With save false, the caller saves later as part
        /// of a larger removal.
        /// </summary>
        private void RemoveFeatureLanguageInternal(FeatureLanguage featureLanguage, bool save)
        {
            Context.FeatureLanguages.RemoveRange(Context.FeatureLanguages.Where(x => x.EigenschaftId == featureLanguage.EigenschaftId && x.SprachId == featureLanguage.SprachId));

            if (save)
            {
                ExceptionService.ProcessWithRetry(() =>
                {
                    Context.SaveChanges();
                    return true;
                });
            }
        }
        /// <summary>
        /// Refuses values used by a product's combination. It then removes the value's language
        /// texts before the value itself, all unsaved unless save is true.
        /// </summary>
        private void RemoveFeatureValueInternal(FeatureValue featureValue, bool save)
        {
            if (CheckVariationCombinationExists(featureValue))
            {
                throw new ProductFeatureCantChangeException();
            }

            foreach (var fvl in Context.FeatureValueLanguages.Where(x => x.EigenschaftWertId == featureValue.EigenschaftWertId))
            {
                RemoveFeatureValueLanguageInternal(fvl, false);
            }
            Context.FeatureValues.RemoveRange(Context.FeatureValues.Where(x => x.EigenschaftWertId == featureValue.EigenschaftWertId));

            if (save)
            {
                ExceptionService.ProcessWithRetry(() =>
                {
                    Context.SaveChanges();
                    return true;
                });
            }
        }

        /// <summary>
        /// Matches on value id and language id; saves only when save is true.
        /// </summary>
        private void RemoveFeatureValueLanguageInternal(FeatureValueLanguage featureValueLanguage, bool save)
        {
            Context.FeatureValueLanguages.RemoveRange(Context.FeatureValueLanguages.Where(x => x.EigenschaftWertId == featureValueLanguage.EigenschaftWertId && x.SprachId == featureValueLanguage.SprachId));

            if (save)
            {
                ExceptionService.ProcessWithRetry(() =>
                {
                    Context.SaveChanges();
                    return true;
                });
            }
        }


        /// <summary>
        /// True when any combination row other than the excepted one refers to a feature of the
        /// given product.
        /// </summary>
        private bool CheckVariationCombinationExists(int productId, int exceptCombinationId)
        {
            return Context.Features.Join(Context.FeatureCombis,
                        t => t.EigenschaftId,
                                  k => k.EigenschaftID,
                                  (t, k) => new { t, k }).Where(h => h.t.ArtikelId == productId && h.k.EigenschaftKombiID != exceptCombinationId).Select(h => h.t).Any();
        }
        /// <summary>
        /// True only when a combination row for this feature is also referenced by a product
        /// through EigenschaftKombiId. Combination rows that no product uses do not block removal.
        /// </summary>
        private bool CheckVariationCombinationExists(Feature feature)
        {
            return Context.FeatureCombis.Join(Context.Products,
                t => t.EigenschaftKombiID,
                      p => p.EigenschaftKombiId,
                      (t, p) => new { t, p })
                .Where(h => h.t.EigenschaftID == feature.EigenschaftId)
                .Select(h => h.t)
                .Any();
        }
        /// <summary>
        /// Same join as the feature overload, matched on the value id.
        /// </summary>
        private bool CheckVariationCombinationExists(FeatureValue featureValue)
        {
            return Context.FeatureCombis.Join(Context.Products,
                t => t.EigenschaftKombiID,
                      p => p.EigenschaftKombiId,
                      (t, p) => new { t, p })
                .Where(h => h.t.EigenschaftWertID == featureValue.EigenschaftWertId)
                .Select(h => h.t)
                .Any();
        }
        public class VarCombiEntitaet
        {
            public int Combi { get; set; }
            public int FeatureId { get; set; }
            public int FeatureValueId { get; set; }
        }

        /// <summary>
        /// True only when the given feature ids equal the owning product's features, ignoring the
        /// two free-field types. For example, a product with features 10, 11 and 12 (FREIFELD)
        /// accepts {10,11} but rejects {10}, where 11 is missing, and {10,11,12}, where 12 is
        /// extra.
        /// </summary>
        private bool PreCheckFeatureCombinationMissing(IEnumerable<FeatureCombination> featureCombination)
        {              
            var contains = featureCombination.Select(x => x.FeatureId).ToList();
            // First throws on an empty sequence. The constraint check that runs before it already
            // rejects empty input.
            var id = contains.First();
            // SingleOrDefault yields 0 for an unknown feature id, so the comparison then runs
            // against products with ArtikelId 0.
            var productId = Context.Features.Where(t => t.EigenschaftId == id).Select(t => t.ArtikelId).SingleOrDefault();            

            var contains2 = Context.Features.Where(f => f.ArtikelId == productId).Where(f => !VariationsWithOutValue.Contains(f.Typ)).Select(f => f.EigenschaftId).ToArray();

            // Catches unknown features too, because they are not among the product's features.
            if (contains.Except(contains2).Any())
            {
                return false;
            }

            if (contains2.Except(contains).Any())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only when the given features resolve to exactly one owning product. For example,
        /// features 10 and 11 on product 3 plus 20 on product 4 give {3,4}, so the check fails.
        /// </summary>
        private bool PreCheckFeatureCombinationConstraints(IEnumerable<FeatureCombination> featureCombination)
        {
            IList<int> containedProducts = new List<int>();
            foreach (var combination in featureCombination)
            {
                var productsFromCombinations = Context.Features.Where(t => t.EigenschaftId == combination.FeatureId).Select(t => t.ArtikelId).SingleOrDefault();

                // Unknown feature ids resolve to 0 and are not counted, so they alone do not fail
                // this check.
                if (productsFromCombinations != 0 && !containedProducts.Contains(productsFromCombinations))
                {
                    containedProducts.Add(productsFromCombinations);
                }
            }

            return containedProducts.Count == 1;
        }

        /// <summary>
        /// Each feature id may appear once, so a combination cannot hold two values of one feature.
        /// Empty input passes.
        /// </summary>
        private static bool PreCheckFeatureCombinationsDuplicates(IEnumerable<FeatureCombination> featureCombinations)
        {
            return featureCombinations.GroupBy(t => t.FeatureId).Select(grp => grp).All(x => x.Count() == 1);
        }

        private bool PreCheckChildProductAllreadyJoined(IEnumerable<ProductFeatureCombination> productFeatureCombinations)
        {
            return true;
        }

        /// <summary>
        /// Each child product may appear once in one join call.
        /// </summary>
        private static bool PreCheckDuplicateChildProductConstraint(IEnumerable<ProductFeatureCombination> productFeatureCombinations)
        {
            return productFeatureCombinations.GroupBy(t => t.ProductId).Select(grp => grp).All(x => x.Count() == 1);
        }

        /// <summary>
        /// Resolves each combination id to the products of its features and requires exactly one
        /// product across all of them. If one combination spans two products, SingleOrDefault
        /// throws instead of returning false. Unknown combination ids yield 0 and are not counted.
        /// </summary>
        private bool PreCheckFeatureCombinationConstraints(IEnumerable<ProductFeatureCombination> productFeatureCombinations)
        {
            IList<int> containedProducts = new List<int>();
            foreach (var combination in productFeatureCombinations)
            {
                var productsFromCombinations = Context.FeatureCombis.Join(Context.Features,
                        t => t.EigenschaftID,
                              k => k.EigenschaftId,
                              (t, k) => new { t, k }).Where(h => h.t.EigenschaftKombiID == combination.FeatureCombinationId).Select(h => h.k.ArtikelId).Distinct().SingleOrDefault();

                if (productsFromCombinations != 0 && !containedProducts.Contains(productsFromCombinations))
                {
                    containedProducts.Add(productsFromCombinations);
                }
            }

            return containedProducts.Count == 1;
        }
        /// <summary>
        /// Each combination id may be given to one child only.
        /// </summary>
        private static bool PreCheckFeatureCombinationsDuplicates(IEnumerable<ProductFeatureCombination> productFeatureCombinations)
        {
            return productFeatureCombinations.GroupBy(t => t.FeatureCombinationId).Select(grp => grp).All(x => x.Count() == 1);
        }

		#endregion
	}
}
