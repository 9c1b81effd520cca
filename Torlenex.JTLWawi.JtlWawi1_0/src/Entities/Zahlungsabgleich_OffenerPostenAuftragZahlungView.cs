/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenAuftragZahlungView: one ZahlungId with its
 * Betrag, optional Datum and TransactionId. Next to these sit the BestellungId-side numbers, open
 * and Skonto amounts, address names, eBay identifiers, shipping data and currency. Here the eBay
 * ids are named EbayItemId and EbayUserId, not ItemId and EbayBuyerUserId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenAuftragZahlungView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenAuftragZahlungView()
        {
        }

        public int ZahlungId { get; set; }
        public decimal Betrag { get; set; }
        public System.DateTime? Datum { get; set; }
        public string TransactionId { get; set; }
        public int BestellungId { get; set; }
        public string BestellNr { get; set; }
        public string ExterneBestellNr { get; set; }
        public string KundenNr { get; set; }
        public string EbayItemId { get; set; }
        public string EbayUserId { get; set; }
        public decimal BetragOffen { get; set; }
        public decimal? BetragSkonto { get; set; }
        /// <summary>
        /// MatchingOptionen is a raw byte, and this class gives no meaning to its values.
        /// </summary>
        public byte MatchingOptionen { get; set; }
        public string RechnungsadresseFirma { get; set; }
        public string RechnungsadresseName { get; set; }
        public string RechnungsadresseVorname { get; set; }
        public string LieferadresseFirma { get; set; }
        public string LieferadresseName { get; set; }
        public string LieferadresseVorname { get; set; }
        public string LieferscheinNr { get; set; }
        public string TrackingId { get; set; }
        public int? Paketnummer { get; set; }
        public string EbayCheckoutVerwendungszweck { get; set; }
        public string WaehrungIso { get; set; }
    }
}
