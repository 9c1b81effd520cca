/*
 * Entity pairing a pick list template id with a ZustandId; it has no other data.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PicklisteVorlageArtikelZustand
		: EfBaseEntity
	{
		public int PicklisteVorlageId { get; set; }
		public int ZustandId { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
