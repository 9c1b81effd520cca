/*
 * Reads and reshapes the father/child variation structure of products, and each public method
 * first calls CheckDisposed. GetChildVariationConstraints matches the child's combination rows
 * against its father's features and pairs each match with its value. SplitFatherChilds applies
 * SplitChildFromFather to every child of a father.
 */
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Helper;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    public partial class VariationService
    {
        /// <summary>
        /// The feature/value pairs of a child's combination, described through its father's features.
        /// </summary>
        public override IEnumerable<VariationConstraint> GetChildVariationConstraints(int childProductId)
        {
            CheckDisposed();
            var product = Context.Products.SingleOrDefault(x => x.ArtikelId == childProductId);
            if (product == null)
            {
                throw new ArticleNotFoundException(childProductId, ArticleIdentifier.ArticleId);
            }

            // A child without a combination id falls back to 0, so only combination rows stored
            // under 0 are read.
            var combiId = product.EigenschaftKombiId.GetValueOrDefault(0);
            // Keyed by feature id for the lookup below. A missing father id becomes 0, and
            // ToDictionary throws if a feature id repeats.
            var features = GetFeatureWithLanguages(product.VaterArtikelId.GetValueOrDefault(0)).ToDictionary(x => x.Feature.EigenschaftId);
            var constraints = new List<VariationConstraint>();
            // ToArray ends this query before the loop issues further queries on the same Context.
            foreach (var combi in Context.FeatureCombis.Where(x => x.EigenschaftKombiID == combiId).ToArray())
            {
                // Combination rows whose feature the father lacks are dropped.
                if (!features.TryGetValue(combi.EigenschaftID, out var variation))
                {
                    continue;
                }

                // This is null when no value row matches, and the constraint is then built with a
                // null value.
                var value = GetFeatureValueWithLanguages(combi.EigenschaftID).FirstOrDefault(x => x.FeatureValue.EigenschaftWertId == combi.EigenschaftWertID);
                constraints.Add(new VariationConstraint(variation, value));
            }

            return constraints;
        }

        /// <summary>
        /// Splits every child from the father and returns the ids of the children split.
        /// </summary>
        public override int[] SplitFatherChilds(int productId)
        {
            CheckDisposed();
            // All ids are read first, so splits made in the loop do not change the set being
            // walked; a father with no children gives an empty array.
            var childIds = Context.Products.Where(x => x.VaterArtikelId == productId).Select(x => x.ArtikelId).ToArray();
            foreach (var childId in childIds)
            {
                SplitChildFromFather(childId);
            }

            return childIds;
        }
    }
}
