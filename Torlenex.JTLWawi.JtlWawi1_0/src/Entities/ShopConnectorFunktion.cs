/*
 * A row pairing a shop id with a Typ number and a Rowversion.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopconnectorFunktion
    public class ShopConnectorFunktion : Ef.EfBaseEntity
    {
        public int ShopId { get; set; } // kShop
        public int Typ { get; set; } // nTyp
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
    }
}
