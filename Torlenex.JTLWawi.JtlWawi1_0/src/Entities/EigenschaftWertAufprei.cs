/*
 * Stores one AufpreisNetto decimal for each combination of EigenschaftWertId, KundenGruppeId and
 * ShopId, plus a row version. It has no logic.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EigenschaftWertAufprei : EfBaseEntity
	{
		public int EigenschaftWertId { get; set; }

		public int KundenGruppeId { get; set; }

		public int ShopId { get; set; }

		public decimal AufpreisNetto { get; set; }

		public byte[] Rowversion { get; set; }
	}
}
