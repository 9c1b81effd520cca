/*
 * Links a combination ID to a feature and, optionally, to one of its values, with navigation
 * properties to both. It adds no logic of its own.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tEigenschaftKombiWert
	public class FeatureCombi : EfBaseEntity, ISupportFeatures<IEntity>, IEigenschaftKombiWert
	{
        #region Scalar Properties

        public int EigenschaftKombiID { get; set; }
		public int EigenschaftID { get; set; }
		/// <summary>
		/// This is nullable, so a combination entry may name a feature without naming a specific
		/// value.
		/// </summary>
		public int? EigenschaftWertID { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion

        #region Navigation Properties

        public virtual Feature Feature { get; set; }
		public virtual FeatureValue FeatureValue { get; set; }

        #endregion
    }
}
