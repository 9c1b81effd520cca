/*
 * Attribute row like the other attribute views, but with Sort in place of Sortierung, non-nullable
 * ShopId and AttributId, and a nullable IsShopSpecial flag beside the four typed value columns.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelAttributMehrsprachigView : EfBaseEntity
	{
		public int ArtikelAttributId { get; set; }
		public int SpracheId { get; set; }
		public int Sort { get; set; }
		public int ArtikelId { get; set; }
		public string Name { get; set; }
		public string WertVarchar { get; set; }
		public int? WertInt { get; set; }
		public decimal? WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }
		public byte DatenTyp { get; set; }
		public int ShopId { get; set; }
		public int AttributId { get; set; }
		public bool? IsShopSpecial { get; set; }
	}
}
