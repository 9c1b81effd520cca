/*
 * Holds the text of one feature value in one language for one shop: the value itself, an Seo
 * string, a description, and meta title, description and keywords.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalwertSpracheView : EfBaseEntity
    {
        public int SpracheId { get; set; }

        public int MerkmalWertId { get; set; }

        public string Wert { get; set; }

        public string Seo { get; set; }

        public string Beschreibung { get; set; }

        public string MetaDescription { get; set; }

        public string MetaTitle { get; set; }

        public string MetaKeywords { get; set; }

        public int ShopId { get; set; }
    }
}
