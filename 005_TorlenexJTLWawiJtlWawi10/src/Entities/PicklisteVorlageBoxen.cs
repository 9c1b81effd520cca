/*
 * Entity linking a pick list template to an LhmId, with its own PicklisteVorlageBoxenId key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PicklisteVorlageBoxen
		: EfBaseEntity
	{
		public int PicklisteVorlageBoxenId { get; set; }
		public int PicklisteVorlageId { get; set; }
		public int LhmId { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
