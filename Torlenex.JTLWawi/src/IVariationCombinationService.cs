/*
 * Declares a disposable service contract for product variations. It offers queryable access to
 * features, feature values, their language rows and value combinations, each narrowed by an
 * optional predicate. It also has add-or-update and remove methods for each of these entity kinds,
 * and creates and looks up combinations. Further methods split child products from a father
 * product or join them to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
    public interface IVariationCombinationService : IDisposable, IBaseService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Each query method takes a predicate that defaults to null. Because the predicate is an
        /// Expression rather than a delegate, it can be composed into the returned IQueryable.
        /// </summary>
        IQueryable<IEigenschaft> GetFeatures(Expression<Func<IEigenschaft, bool>> predicate = null);

        IQueryable<IEigenschaftWert> GetFeatureValues(Expression<Func<IEigenschaftWert, bool>> predicate = null);

        IQueryable<IEigenschaftSprache> GetFeatureLanguages(Expression<Func<IEigenschaftSprache, bool>> predicate = null);

        IQueryable<IEigenschaftWertSprache> GetFeatureValueLanguages(Expression<Func<IEigenschaftWertSprache, bool>> predicate = null);

        IQueryable<IEigenschaftKombiWert> GetFeatureValueCombinations(Expression<Func<IEigenschaftKombiWert, bool>> predicate = null);

        IQueryable<IEigenschaft> GetFeaturesFromProduct(int productId, Expression<Func<IEigenschaft, bool>> predicate = null);

        IEnumerable<VariationTuple> GetFeatureWithLanguages(int productId);



        IEnumerable<VariationValueTuple> GetFeatureValueWithLanguages(int variationId);

        IEnumerable<VariationConstraint> GetChildVariationConstraints(int childProductId);

        /// <summary>
        /// The result is nested: each inner sequence is one group of constraints for the father
        /// product.
        /// </summary>
        IEnumerable<IEnumerable<VariationConstraint>> NotMappedVariationConstraints(int fatherProductId);

        /// <summary>
        /// params lets callers pass any number of combinations in a single call.
        /// </summary>
        int CreateFeatureCombination(params FeatureCombination[] featureCombination);

        /// <summary>
        /// The id of a matching combination comes back through the out parameter, next to the bool
        /// result.
        /// </summary>
        bool ExistsFeatureCombination(out int featureCombiId, params FeatureCombination[] featureCombination);

        /// <summary>
        /// Fügt einen Eigenschaftswert hinzu oder Updatet ihn.  
        /// </summary>
        /// <param name="value">Eigenschaftswert</param>
        /// <returns>Update Count</returns>
        int AddOrUpdateFeatureValue(IEigenschaftWert value);

        /// <summary>
        /// Like AddOrUpdateFeatureValue this returns an int, whereas the language variants below
        /// return void.
        /// </summary>
        int AddOrUpdateFeature(IEigenschaft value);

        void AddOrUpdateFeatureValueLanguage(IEigenschaftWertSprache value);

        void AddOrUpdateFeatureLanguage(IEigenschaftSprache value);

        void RemoveFeatureValue(IEigenschaftWert value);

        void RemoveFeature(IEigenschaft value);

        void RemoveFeatureValueLanguage(IEigenschaftWertSprache value);

        void RemoveFeatureLanguage(IEigenschaftSprache value);

        int[] SplitFatherChilds(int productId);

        void SplitChildFromFather(int childProductId);

        /// <summary>
        /// Because of params, callers may pass zero or more product combinations after the product
        /// id.
        /// </summary>
        void JoinChildsWithFather(int productId, params ProductFeatureCombination[] productFeatureCombinations);
    }
}
