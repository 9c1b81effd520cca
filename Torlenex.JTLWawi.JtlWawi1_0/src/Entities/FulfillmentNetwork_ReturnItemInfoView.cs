/*
 * Holds one row of a view joining an outbound item reference to its order, order position and
 * delivery-note position, along with the item's quantity and its article number and name.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnItemInfoView : EfBaseEntity
    {

        public int OutboundItemRefId { get; set; } // outbound_item_ref_id
        public string OutboundItemId { get; set; } // outboundItemId (length: 500)
        public decimal Quantity { get; set; } // quantity
        public int AuftragId { get; set; } // AuftragId
        public int AuftragPositionId { get; set; } // AuftragPositionId
        public int LieferscheinPosId { get; set; } // LieferscheinPosId
        public string OutboundId { get; set; } // outboundId (length: 500)
        /// <summary>
        /// ArtikelId is the only nullable id here, so code reading these rows must handle ones
        /// without it.
        /// </summary>
        public int? ArtikelId { get; set; } // ArtikelId
        public string ArtikelNummer { get; set; } // ArtikelNummer (length: 20)
        public string Artikelname { get; set; } // Artikelname (length: 255)

        public FulfillmentNetwork_ReturnItemInfoView()
        {
        }
    }
}
