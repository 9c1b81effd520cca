/*
 * Holds one category's texts for one language, optionally tied to a platform and a shop. Category
 * reads Name, Beschreibung and Seo from the entry whose Sprache.Standard is true, and writes back
 * to that entry only.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryLanguage : EfBaseEntity, Modell.V100000.IKategorieSprache100000, ICreateableEntity
    {
        public int KategorieId { get; set; }
        public int SprachId { get; set; }
        public int PlatformId { get; set; }
        public int ShopId { get; set; }
        public string? Name { get; set; }
        public string? Beschreibung { get; set; }
        public string? Seo { get; set; }
        public string? MetaDescription { get; set; }
        public string? TitleTag { get; set; }
        public string? MetaKeywords { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// PlatformId and ShopId start at 0. InitializePartial then sets every text field except
        /// Name to an empty string, so Name is the only text that begins null.
        /// </summary>
        public CategoryLanguage()
        {
            PlatformId = 0;
            ShopId = 0;
            InitializePartial();
        }
        private void InitializePartial()
        {
            Beschreibung = string.Empty;
            MetaDescription = string.Empty;
            Seo = string.Empty;
            MetaKeywords = string.Empty;
            TitleTag = string.Empty;
        }
        [NotMapped]
        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        public virtual EfLanguage Sprache { get; set; }
        /// <summary>
        /// The Platform and Shop navigations are nullable here, while PlatformId and ShopId are
        /// plain ints.
        /// </summary>
        IPlattform? Modell.V100000.IKategorieSprache100000.Platform => Platform;

        public virtual EfPlatform? Platform { get; set; }
        [NotMapped]
        IShop? Modell.V100000.IKategorieSprache100000.Shop => Shop;

        public virtual EfShop? Shop { get; set; }

        public virtual Category Category { get; set; }
    }
}
