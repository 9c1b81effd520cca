/*
 * Carries the texts of one category in one language, namely name, URL path, title tag, meta
 * keywords, meta description and description, for one shop and platform.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieSpracheView : EfBaseEntity
    {
        public int SpracheId { get; set; }

        public int KategorieId { get; set; }

        public string Name { get; set; }
        
        public string UrlPfad { get; set; }

        public string TitleTag { get; set; }

        public string MetaKeywords { get; set; }

        public string MetaDescription { get; set; }

        public string Beschreibung { get; set; }

        public int ShopId { get; set; }

        /// <summary>
        /// Spelled PlattfromId, so mappings and callers must use that exact name.
        /// </summary>
        public int PlattfromId { get; set; }
    }
}
