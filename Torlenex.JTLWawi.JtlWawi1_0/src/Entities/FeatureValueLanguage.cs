/*
 * Holds one language's name for a feature value, keyed by value ID and language ID, with
 * navigation to the language and to the value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tEigenschaftWertSprache
	public class FeatureValueLanguage : EfBaseEntity, ISupportFeatures<IEntity>, IEigenschaftWertSprache, ILanguageEntity
    {
        #region Scalar Properties

        public int EigenschaftWertId { get; set; }
		public int SprachId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Returns the EfLanguage navigation typed as ISpracheUsed; it stays null until that
        /// navigation is set or loaded.
        /// </summary>
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        public virtual EfLanguage Sprache { get; set; }
		public virtual FeatureValue EigenschaftWert { get; set; }

        #endregion


    }
}
