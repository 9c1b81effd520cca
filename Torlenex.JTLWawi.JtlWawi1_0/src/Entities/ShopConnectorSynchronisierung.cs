/*
 * Per-shop, per-entity settings with optional Push and Pull bytes and a required Delete byte.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // tShopconnectorSynchronisierung
    public class ShopConnectorSynchronisierung : Ef.EfBaseEntity
    {
        public int ShopId { get; set; } // kShop
        public int Entity { get; set; } // nEntity
        public byte? Push { get; set; } // nPush
        public byte? Pull { get; set; } // nPull
        public byte Delete { get; set; } // nDelete
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)

        public ShopConnectorSynchronisierung()
        {
            // New instances start with Delete 0, while Push and Pull start as null.
            Delete = 0;
        }
    }
}
