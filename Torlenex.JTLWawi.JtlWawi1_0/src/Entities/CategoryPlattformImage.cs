/*
 * Links an image to a category for one platform and one shop, with a navigation to each. It
 * implements no model interface, so it is reached only as this entity type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryPlattformImage : EfBaseEntity
    {
        public int KategoriebildPlattformId { get; set; }
        public int BildId { get; set; }
        public int KategorieId { get; set; }
        public int PlattformId { get; set; }
        public int ShopId { get; set; }
        public int Nr { get; set; }
        public bool Inet { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryPlattformImage()
        {
            // New links start with Inet set to true.
            Inet = true;
        }

        public virtual EfShop Shop { get; set; }

        public virtual Category Category { get; set; }

        public virtual EfPlatform Plattform { get; set; }

        public virtual WawiImage Image { get; set; }
    }
}
