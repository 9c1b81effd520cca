/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenRechnungZahlungView: a ZahlungId with
 * Betrag, optional Datum and TransactionId. Next to these sit the RechnungId and its numbers, open
 * and Skonto amounts, Mahngebuehr, MatchingOptionen, address names, currency and Auftrag-side
 * fields.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenRechnungZahlungView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenRechnungZahlungView()
        {
        }

        public int ZahlungId { get; set; }
        public decimal Betrag { get; set; }
        public System.DateTime? Datum { get; set; }
        public string TransactionId { get; set; }
        public int RechnungId { get; set; }
        /// <summary>
        /// This property is spelled RechnungsNr here but Rechnungsnr in the Rechnung view. Because
        /// C# names are case-sensitive, mapping code that matches properties by name must treat
        /// them separately.
        /// </summary>
        public string RechnungsNr { get; set; }
        public string KundenNr { get; set; }
        public string GutschriftNr { get; set; }
        public decimal BetragOffen { get; set; }
        /// <summary>
        /// BetragSkonto is the only nullable amount; BetragOffen and Mahngebuehr always hold a
        /// value.
        /// </summary>
        public decimal? BetragSkonto { get; set; }
        public byte MatchingOptionen { get; set; }
        public decimal Mahngebuehr { get; set; }
        public string RechnungsadresseFirma { get; set; }
        public string RechnungsadresseName { get; set; }
        public string RechnungsadresseVorname { get; set; }
        public string LieferadresseFirma { get; set; }
        public string LieferadresseName { get; set; }
        public string LieferadresseVorname { get; set; }
        public string EbayCheckoutVerwendungszweck { get; set; }
        public string WaehrungIso { get; set; }
        public int? AuftragId { get; set; }
        public string BestellNr { get; set; }
        public string ExterneBestellNr { get; set; }
        public string EbayBuyerUserId { get; set; }
        public string EbayItemId { get; set; }
        public string Lieferscheinnummer { get; set; }
        public string TrackingId { get; set; }
    }
}
