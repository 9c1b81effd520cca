namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopKundengruppeZuordnung
    public class ShopMappingKundengruppe : Ef.EfBaseEntity
    {
        /// <summary>
        /// Maps a customer group to the shop's own key and name for it. The key is the pair of
        /// group and shop.
        /// </summary>
        public int KundengruppeId { get; set; } // kKundengruppe (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public string PkShop { get; set; } // pkShop (length: 255)
        public string NameShop { get; set; } // cNameShop (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
    }
}
