/*
 * Assigns a shipment method to a shop under its own ShopVersandartId key, with ShopId and
 * VersandartId backing the EfShop and ShipmentMethod navigations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopVersandarten
    public class ShopVersandarten : Ef.EfBaseEntity
    {
        public int ShopVersandartId { get; set; } // kShopVersandart (Primary key)
        public int ShopId { get; set; } // kShop
        public int VersandartId { get; set; } // kVersandart
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)

        public virtual EfShop EfShop { get; set; } // tShopVersandarten.FK_tShopVersandarten_tShop_kShop
        public virtual ShipmentMethod ShipmentMethod { get; set; } // tShopVersandarten.FK_tShopVersandarten_tVersandart_kVersandart
    }
}
