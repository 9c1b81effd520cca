/*
 * Flattens a category row and its per-language texts into one object for one shop and language;
 * the inline comments name the source column behind each property.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    /// <summary>
    /// OberKategorieId, Sort and InBearbeitung are the only nullable value types here, and
    /// InBearbeitung is a bool?, while DbeS_KategorieDeleteView maps the same commented column as a
    /// byte?. The two Inet/DelInet string pairs keep the shop-level columns apart from the
    /// category-level ones.
    /// </summary>
    public class DbeS_KategorieView : EfBaseEntity
    {
        // Kategorie.kKategorie
        public int KategorieId { get; set; }

        //  Kategorie.kShop
        public int ShopId { get; set; }
        
        // Kategorie.cInet
        public string KategorieShopInet { get; set; }

        // Kategorie.cDelInet
        public string KategorieShopDelInet { get; set; }

        // Kategorie.nLetzterStatus
        public bool? InBearbeitung { get; set; }

        // kOberKategorie
        public int? OberKategorieId { get; set; }

        // cInet
        public string KategorieInet { get; set; }
        
        // cDelInet
        public string KategorieDelInet { get; set; }

        // cAktiv
        public string Aktiv { get; set; }

        // nSort
        public int? Sort { get; set; }

        // cName
        public string Name { get; set; }

        // cBeschreibung
        public string Beschreibung { get; set; }

        // cUrlPfad
        public string UrlPfad { get; set; }

        // cTitleTag
        public string TitleTag { get; set; }

        // cMetaKeyWords
        public string MetaKeywords { get; set; }

        // cMetaDescription
        public string MetaDescription { get; set; }

        // kSprache
        public int SpracheId { get; set; }
    }
}
