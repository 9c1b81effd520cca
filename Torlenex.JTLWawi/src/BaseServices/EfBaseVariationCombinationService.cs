/*
 * Provides the shared base for services that read and write product features (Eigenschaft), their
 * values, language entries and feature combinations, and that join father and child products or
 * split them apart. Each database version's service supplies the table access by overriding the
 * abstract queries. The two language helpers build on GetFeaturesFromProduct, GetFeatureValues and
 * GetSystemLanguage, and pair each row with its default-language entry and its system-language
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// Base for the variation (feature) and combination service of one database version. The
    /// version's service overrides each abstract member with its own tables.
    /// </summary>
    public abstract class EfBaseVariationCombinationService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IVariationCombinationService
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// The four constructors pass their arguments unchanged to EntityFrameworkBaseService, so a
        /// service can start from an existing context, an open connection, a connection string, or
        /// all three together.
        /// </summary>
        protected EfBaseVariationCombinationService(TContext oldctx)
            : base(oldctx)
        {
        }

        protected EfBaseVariationCombinationService(IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        protected EfBaseVariationCombinationService(string connString)
            : base(connString)
        {
        }

        protected EfBaseVariationCombinationService(TContext context, IDbConnection databaseConnection, string connString)
            : base(context, databaseConnection, connString)
        {
        }

        /// <summary>
        /// The product's features with their default-language entry and, where present, their
        /// entry in the system language.
        /// </summary>
        public virtual IEnumerable<VariationTuple> GetFeatureWithLanguages(int productId)
        {
            // The system language is read once into a local before the query runs, so every
            // feature is matched against the same id.
            var systemLanguage = GetSystemLanguage();
            // ToArray loads the features first; sorting, GetDefaultLanguage and the Sprachen
            // lookup then run in memory. Example: features with Sort 3, 1, 2 come back in the
            // order 1, 2, 3. A feature whose Sprachen hold no entry with the system language's
            // SprachId gets the default of the element type (null for references) in the third
            // tuple slot.
            return GetFeaturesFromProduct(productId).ToArray()
                .OrderBy(x => x.Sort)
                .Select(x => new VariationTuple(x, x.GetDefaultLanguage(), x.Sprachen.FirstOrDefault(l => l.SprachId == systemLanguage)))
                .ToArray();
        }

        /// <summary>
        /// The values of one feature with their default-language entry and, where present, their
        /// entry in the system language.
        /// </summary>
        public virtual IEnumerable<VariationValueTuple> GetFeatureValueWithLanguages(int variationId)
        {
            var systemLanguage = GetSystemLanguage();
            // Same shape for values: only values whose EigenschaftId equals variationId are
            // loaded, so an unknown id yields an empty array rather than an error.
            return GetFeatureValues(x => x.EigenschaftId == variationId).ToArray()
                .OrderBy(x => x.Sort)
                .Select(x => new VariationValueTuple(x, x.GetDefaultLanguage(), x.Sprachen.FirstOrDefault(l => l.SprachId == systemLanguage)))
                .ToArray();
        }

        public abstract IEnumerable<VariationConstraint> GetChildVariationConstraints(int childProductId);
        /// <summary>
        /// Virtual rather than abstract: a version that does not override it throws
        /// NotImplementedException on every call.
        /// </summary>
        public virtual IEnumerable<IEnumerable<VariationConstraint>> NotMappedVariationConstraints(int fatherProductId) => throw new NotImplementedException();
        public abstract int[] SplitFatherChilds(int productId);
        public abstract int AddOrUpdateFeature(IEigenschaft value);
        public abstract void AddOrUpdateFeatureLanguage(IEigenschaftSprache value);
        public abstract int AddOrUpdateFeatureValue(IEigenschaftWert value);
        public abstract void AddOrUpdateFeatureValueLanguage(IEigenschaftWertSprache value);
        public abstract int CreateFeatureCombination(params FeatureCombination[] featureCombination);
        /// <summary>
        /// Returns the bool result and reports the id through featureCombiId; as an out parameter,
        /// that id must be assigned on every return path of an override.
        /// </summary>
        public abstract bool ExistsFeatureCombination(out int featureCombiId, params FeatureCombination[] featureCombination);
        /// <summary>
        /// The query methods take an optional expression predicate that defaults to null.
        /// </summary>
        public abstract IQueryable<IEigenschaftSprache> GetFeatureLanguages(System.Linq.Expressions.Expression<Func<IEigenschaftSprache, bool>> predicate = null);
        public abstract IQueryable<IEigenschaft> GetFeatures(System.Linq.Expressions.Expression<Func<IEigenschaft, bool>> predicate = null);
        public abstract IQueryable<IEigenschaft> GetFeaturesFromProduct(int productId, System.Linq.Expressions.Expression<Func<IEigenschaft, bool>> predicate = null);
        public abstract IQueryable<IEigenschaftKombiWert> GetFeatureValueCombinations(System.Linq.Expressions.Expression<Func<IEigenschaftKombiWert, bool>> predicate = null);
        public abstract IQueryable<IEigenschaftWertSprache> GetFeatureValueLanguages(System.Linq.Expressions.Expression<Func<IEigenschaftWertSprache, bool>> predicate = null);
        public abstract IQueryable<IEigenschaftWert> GetFeatureValues(System.Linq.Expressions.Expression<Func<IEigenschaftWert, bool>> predicate = null);
        /// <summary>
        /// params lets callers pass any number of combinations, including none.
        /// </summary>
        public abstract void JoinChildsWithFather(int productId, params ProductFeatureCombination[] productFeatureCombinations);
        public abstract void RemoveFeature(IEigenschaft value);
        public abstract void RemoveFeatureLanguage(IEigenschaftSprache value);
        public abstract void RemoveFeatureValue(IEigenschaftWert value);
        public abstract void RemoveFeatureValueLanguage(IEigenschaftWertSprache value);
        public abstract void SplitChildFromFather(int childProductId);
    }
}
