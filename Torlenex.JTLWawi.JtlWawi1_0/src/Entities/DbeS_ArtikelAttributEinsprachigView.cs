/*
 * Same value layout as DbeS_ArtikelAttributEigeneFelderView, but ArtikelAttributId is nullable and
 * FeldTypId and ShopId are added, so a row may lack an attribute id.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelAttributEinsprachigView : EfBaseEntity
	{
		public int? ArtikelAttributId { get; set; }
		public int SpracheId { get; set; }
		public int Sortierung { get; set; }
		public int ArtikelId { get; set; }
		public string Name { get; set; }
		public string WertVarchar { get; set; }
		public int? WertInt { get; set; }
		public decimal? WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }
		public byte DatenTyp { get; set; }
		public int FeldTypId { get; set; }
		public int ShopId { get; set; }
	}
}
