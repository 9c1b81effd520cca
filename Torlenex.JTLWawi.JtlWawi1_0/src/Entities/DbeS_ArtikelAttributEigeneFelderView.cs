/*
 * Attribute row for an ArtikelId in a SpracheId, ordered by Sortierung, with a Name, a DatenTyp
 * byte and four typed value columns (string, int, decimal, DateTime) that may each be null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelAttributEigeneFelderView : EfBaseEntity
	{
		public int ArtikelAttributId { get; set; }
		public int SpracheId { get; set; }
		public int Sortierung { get; set; }
		public int ArtikelId { get; set; }
		public string Name { get; set; }
		public string WertVarchar { get; set; }
		public int? WertInt { get; set; }
		public decimal? WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }
		public byte DatenTyp { get; set; }
	}
}
