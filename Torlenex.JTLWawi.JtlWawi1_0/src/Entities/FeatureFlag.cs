/*
 * Maps a feature code to an on or off Activated flag, along with an integer key and a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class FeatureFlag : EfBaseEntity
    {
        #region Scalar Properties

        public int FeatureFlagId { get; set; }
		public string FeatureCode { get; set; }
		public bool Activated { get; set; }
		public byte[] Rowversion { get; set; }

        #endregion


    }
}
