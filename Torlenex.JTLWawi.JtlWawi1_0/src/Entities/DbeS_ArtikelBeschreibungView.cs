/*
 * Text row for an ArtikelId and ShopId with an optional SpracheId, holding Name, Beschreibung,
 * KurzBeschreibung, UrlPfad, MetaDescription, TitleTag and MetaKeywords strings.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_ArtikelBeschreibungView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public int? SpracheId { get; set; }
		public int ShopId { get; set; }
		public string Name { get; set; }
		public string Beschreibung { get; set; }
		public string KurzBeschreibung { get; set; }
		public string UrlPfad { get; set; }
		public string MetaDescription { get; set; }
		public string TitleTag { get; set; }
		public string MetaKeywords { get; set; }
	}
}
