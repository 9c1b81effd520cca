/*
 * Join row between a category and a product; Category's IKategorie.Artikel projects its
 * CategoryProducts collection to these Product navigations.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryProduct : EfBaseEntity
    {
        public int KategorieArtikelId { get; set; }
        public int ArtikelId { get; set; }
        public int KategorieId { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Category Category { get; set; }

        public virtual Product Product { get; set; }

        public CategoryProduct()
        {
        }
    }
}
