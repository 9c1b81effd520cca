/*
 * Holds one language's name for a feature, keyed by feature ID and language ID, with navigation to
 * the language and the feature.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tEigenschaftSprache
	public class FeatureLanguage : EfBaseEntity, ISupportFeatures<IEntity>, IEigenschaftSprache, ILanguageEntity
    {
        #region Scalar Properties

        public int EigenschaftId { get; set; }
		public int SprachId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Returns the same EfLanguage object typed as ISpracheUsed, so callers that use
        /// ILanguageEntity never touch the EF type.
        /// </summary>
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        public virtual EfLanguage Sprache { get; set; }
		public virtual Feature Eigenschaft { get; set; }

        #endregion


    }
}
