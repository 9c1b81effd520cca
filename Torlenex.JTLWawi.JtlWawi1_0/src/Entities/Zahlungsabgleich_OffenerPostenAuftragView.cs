/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenAuftragView, keyed by BestellungId. It
 * carries Bestell and Kunden numbers, invoice and delivery address names, amounts, eBay, shipping
 * and payment identifiers, currency and a Storno flag. Every amount is stored as read: WertOffen
 * is not computed from Wert and Zahlung in this class.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenAuftragView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenAuftragView()
        {
        }

        public int BestellungId { get; set; }
        public string BestellNr { get; set; }
        public string ExterneBestellNr { get; set; }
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
        /// <summary>
        /// SkontoBetrag is the only nullable amount; Wert, Zahlung, WertOffen and Mahngebuehr
        /// always hold a value.
        /// </summary>
        public decimal? SkontoBetrag { get; set; }
        public decimal Mahngebuehr { get; set; }
        public string ItemId { get; set; }
        public string TransactionId { get; set; }
        public string EbayBuyerUserId { get; set; }
        public string LieferscheinNr { get; set; }
        public int? Paketnummer { get; set; }
        public string TrackingId { get; set; }
        public string EbayCheckoutVerwendungszweck { get; set; }
        public System.DateTime Erstellt { get; set; }
        public string WaehrungIso { get; set; }
        /// <summary>
        /// Storno is a bool here, while the Rechnung view types its Storno as an int, so code
        /// shared between the two must convert.
        /// </summary>
        public bool Storno { get; set; }
        public string PaymentBestellNr { get; set; }
    }
}
