/*
 * Entity for an external offer tied to an SCX_Offer through OfferId. It holds a title, SKU, GTIN,
 * an integer Aktion code, and attributes kept as JSON text.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_ExternOffer : EfBaseEntity
    {
        public long ExternOfferId { get; set; } // ExternOfferId (primary key)
        public long OfferId { get; set; } // OfferId
        public string Title { get; set; } // Title
        public string Sku { get; set; } // SKU
        public string Gtin { get; set; } // GTIN
        public int Aktion { get; set; } // aktion
        public string JsonAttributes { get; set; } // JsonAttributes

        public virtual SCX_Offer SCX_Offer { get; set; } // FK_SCX_ExternOffer_SCX_Offer

        public SCX_ExternOffer()
        {
            // Aktion starts at 0.
            Aktion = 0;
        }
    }
}
