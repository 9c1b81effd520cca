/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenRechnungView, keyed by RechnungId. It
 * carries number fields such as Rechnungsnr, GutschriftNr and BestellNr, along with address names,
 * amounts, Mahngebuehr, currency, and eBay and shipping identifiers. The class stores each value
 * as read and derives nothing.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenRechnungView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenRechnungView()
        {
        }

        public int RechnungId { get; set; }
        public string Rechnungsnr { get; set; }
        public decimal Wert { get; set; }
        public decimal Zahlung { get; set; }
        public decimal WertOffen { get; set; }
        public string KundenNr { get; set; }
        public string RechnungsadresseFirma { get; set; }
        public string RechnungsadresseName { get; set; }
        public string RechnungsadresseVorname { get; set; }
        public string LieferadresseFirma { get; set; }
        public string LieferadresseName { get; set; }
        public string LieferadresseVorname { get; set; }
        public decimal? SkontoBetrag { get; set; }
        public decimal Mahngebuehr { get; set; }
        public string GutschriftNr { get; set; }
        public System.DateTime Erstellt { get; set; }
        public string WaehrungIso { get; set; }
        /// <summary>
        /// Storno is an int here, while the Auftrag view types its Storno as a bool, so code shared
        /// between the two must convert.
        /// </summary>
        public int Storno { get; set; }
        public string EbayCheckoutVerwendungszweck { get; set; }
        /// <summary>
        /// AuftragId is nullable, so a row need not carry an Auftrag. The Auftrag-side strings
        /// after it are reference types and may be null as well.
        /// </summary>
        public int? AuftragId { get; set; }
        public string BestellNr { get; set; }
        public string ExterneBestellNr { get; set; }
        public string EbayBuyerUserId { get; set; }
        public string EbayItemId { get; set; }
        public string Lieferscheinnummer { get; set; }
        public string TrackingId { get; set; }
        public string PaymentBestellNr { get; set; }
    }
}
