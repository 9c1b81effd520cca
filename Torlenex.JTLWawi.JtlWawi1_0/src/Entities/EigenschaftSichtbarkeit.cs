/*
 * Records one combination of EigenschaftId, KundenGruppeId and ShopId with a row version. It has
 * no navigation properties and no logic.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EigenschaftSichtbarkeit : EfBaseEntity
	{
		public int EigenschaftId { get; set; }
		public int KundenGruppeId { get; set; }
		public int ShopId { get; set; }

		public byte[] Rowversion { get; set; }
	}
}
