/*
 * Holds a sub-shop of a shop with an identifier, a blocked flag byte, a token, a row version and a
 * long counter.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class ShopSubshop : EfBaseEntity
    {
        public int ShopSubshopId { get; set; } // shopSubshopId (Primary key)
        public int ShopId { get; set; } // shopId
        public string Identifier { get; set; } // identifier
        public byte Gesperrt { get; set; } // gesperrt

        public string AuthToken { get; set; } // authToken
        public byte[] Rowversion { get; set; } // rowversion
        public long MaxLastChanged { get; set; } // maxLastChanged

        public ShopSubshop()
        {
            // Zero is already the default for a long; the assignment runs before
            // InitializePartial, so the hook can replace it.
            MaxLastChanged = 0;
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
