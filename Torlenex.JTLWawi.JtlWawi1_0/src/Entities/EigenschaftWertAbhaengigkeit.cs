/*
 * Links an EigenschaftWertId to an EigenschaftWertZielId under its own integer id. Both links are
 * nullable, and the class has no logic.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EigenschaftWertAbhaengigkeit : EfBaseEntity
	{
		public int EigenschaftWertAbhaengigkeitId { get; set; }
		public int? EigenschaftWertId { get; set; }
		public int? EigenschaftWertZielId { get; set; }

		public byte[] Rowversion { get; set; }
	}
}
