/*
 * Holds a category's per-shop flags. Category.Shops collects these rows, and IKategorieShop
 * exposes only a read-only Shop through a NotMapped member.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryShop : EfBaseEntity, IKategorieShop100000, ICreateableEntity
    {
        public int KategorieId { get; set; }
        public int ShopId { get; set; }
        public bool Inet { get; set; }
        public bool DelInet { get; set; }
        /// <summary>
        /// InBearbeitung is nullable, unlike the Inet and DelInet flags.
        /// </summary>
        public bool? InBearbeitung { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryShop()
        {
        }

        [NotMapped]
        IShop IKategorieShop.Shop => Shop;

        public virtual EfShop Shop { get; set; }

        public virtual Category Category { get; set; }
    }
}
