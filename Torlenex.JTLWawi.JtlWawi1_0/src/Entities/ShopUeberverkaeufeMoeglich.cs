/*
 * Ties an ArtikelId to a Plattform number and a shop id; each of the three ids backs the
 * navigation property of its target, Product, EfPlatform and EfShop.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopUeberverkaeufeMoeglich
    public class ShopUeberverkaeufeMoeglich : Ef.EfBaseEntity
    {
        public int ShopUeberverkaeufeMoeglichId { get; set; } // kShopUeberverkaeufeMoeglich (Primary key)
        public int ArtikelId { get; set; } // kArtikel
        public int Plattform { get; set; } // nPlattform
        public int ShopId { get; set; } // kShop

        public virtual EfPlatform EfPlatform { get; set; } // FK_tPlattformShopUeberverkaeufeMoeglich_nPlattform_tPlattform_nPlattform
        public virtual EfShop EfShop { get; set; } // FK_tShopShopUeberverkaeufeMoeglich_kShop_tShop_kShop
        public virtual Product Product { get; set; } // FK_tShopUeberverkaeufeMoeglich_tArtikel_kArtikel
    }
}
