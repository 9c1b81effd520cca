/*
 * Rows of a view of shipping positions for export documents, each with a description, value and
 * type byte, tied by AuftragId to the same order id the Lieferschein position view uses.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ExportDocumentsShippingPositionView
    public class Shipping_ExportDocumentsShippingPositionView : Ef.EfBaseEntity
    {
        public string Beschreibung { get; set; } // Beschreibung
        public string StandardBeschreibung { get; set; } // StandardBeschreibung (length: 100)
        public decimal? Wert { get; set; } // Wert
        public byte Typ { get; set; } // Typ
        public int AuftragId { get; set; } // kBestellung
    }
}
