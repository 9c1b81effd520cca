/*
 * Maps each row of a view of positions used for export documents to one object, carrying
 * description, origin country, quantity, weights, value, article and tariff numbers, a
 * LieferscheinId and an order id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ExportDocumentsLieferscheinPositionenView
    public class Shipping_ExportDocumentsLieferscheinPositionenView : Ef.EfBaseEntity
    {
        public string Beschreibung { get; set; } // Beschreibung
        public string StandardBeschreibung { get; set; } // StandardBeschreibung (length: 100)
        public string Herkunftsland { get; set; } // Herkunftsland (length: 20)
        /// <summary>
        /// All numeric amounts here are nullable, so arithmetic on them yields null: Anzahl 2 times
        /// Wert null gives null, not 0.
        /// </summary>
        public decimal? Anzahl { get; set; } // Anzahl
        public decimal? Nettogewicht { get; set; } // Nettogewicht
        public decimal? Bruttogewicht { get; set; } // Bruttogewicht
        public decimal? Wert { get; set; } // Wert
        public string Artikelnummer { get; set; } // Artikelnummer
        public string TaricNummer { get; set; } // TaricNummer
        public string Waehrung { get; set; } // Waehrung
        public string HerkunftlandIso { get; set; } // HerkunftlandIso (length: 2)
        public string HerkunftlandIso3 { get; set; } // HerkunftlandIso3 (length: 3)
        public int LieferscheinId { get; set; } // kLieferschein
        public int AuftragId { get; set; } // kBestellung
        /// <summary>
        /// A non-nullable int, unlike the two code columns above, so it always holds a number.
        /// </summary>
        public int HerkunftslandIstIso { get; set; } // HerkunftslandIstIso
        /// <summary>
        /// Nullable here, while the shipping position view declares Typ as a non-nullable byte.
        /// </summary>
        public byte? Typ { get; set; } // Typ
    }
}
