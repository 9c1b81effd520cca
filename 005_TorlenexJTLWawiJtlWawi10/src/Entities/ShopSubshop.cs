namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopSubshop
    public class ShopSubshop : Ef.EfBaseEntity
    {
        /// <summary>
        /// Subshop of a shop, with a lock flag and an auth token.
        /// </summary>
        public int ShopSubshopId { get; set; } // kShopSubshop (Primary key)
        public int ShopId { get; set; } // kShop
        public string Identifier { get; set; } // cIdentifier (length: 50)
        public byte Gesperrt { get; set; } // nGesperrt
        public string AuthToken { get; set; } // cAuthToken (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
        /// <summary>
        /// Highest change marker already processed. It starts at 0 so that the first run reads
        /// everything.
        /// </summary>
        public long MaxLastChanged { get; set; } // nMaxLastChanged

        public ShopSubshop()
        {
            MaxLastChanged = 0L;
        }
    }
}
