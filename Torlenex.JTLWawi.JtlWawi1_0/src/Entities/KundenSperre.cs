/*
 * Entity Framework entity holding a Name for a nullable KundeId, plus a Rowversion byte array. It
 * has the same shape as KategorieSperre.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class KundenSperre: EfBaseEntity
	{
		public int? KundeId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }

		public KundenSperre()
		{
		}
	}
}
