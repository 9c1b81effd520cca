using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenZahlungView : EfBaseEntity
    {
        public int ZahlungId { get; set; } // kZahlung (Primary key)
        public decimal Betrag { get; set; } // fBetrag (Primary key)
        public System.DateTime? Datum { get; set; } // dDatum
        public string TransactionId { get; set; } // cTransactionId (length: 255)
        public int BestellungId { get; set; } // kBestellung (Primary key)
        public string BestellNr { get; set; } // cBestellNr (length: 50)
        public string RechnungsNr { get; set; } // cRechnungsNr (length: 50)
        public string ExterneBestellNr { get; set; } // cExterneBestellNr (length: 50)
        public string KundenNr { get; set; } // cKundenNr (length: 30)
        public string EbayItemId { get; set; } // cEbayItemID (length: 255)
        public string EbayUserId { get; set; } // cEbayUserId (length: 255)
        public string Verwendungszweck { get; set; } // cVerwendungszweck (length: 255)
        public string GutschriftNr { get; set; } // cGutschriftNr (length: 50)
        public decimal? BetragOffen { get; set; } // fBetragOffen
        public decimal? BetragSkonto { get; set; } // fBetragSkonto
        public byte MatchingOptionen { get; set; } // nMatchingOptionen (Primary key)
        public decimal Mahngebuehr { get; set; } // fMahngebuehr (Primary key)
        public string RechnungsadresseFirma { get; set; } // cRechnungsadresseFirma (length: 128)
        public string RechnungsadresseName { get; set; } // cRechnungsadresseName (length: 255)
        public string RechnungsadresseVorname { get; set; } // cRechnungsadresseVorname (length: 255)
        public string LieferadresseFirma { get; set; } // cLieferadresseFirma (length: 128)
        public string LieferadresseName { get; set; } // cLieferadresseName (length: 255)
        public string LieferadresseVorname { get; set; } // cLieferadresseVorname (length: 255)
        public string LieferscheinNr { get; set; } // cLieferscheinNr (length: 50)
        public string TrackingId { get; set; } // cTrackingID (length: 255)
        public int? Paketnummer { get; set; } // nPaketnummer
        public string EbayCheckoutVerwendungszweck { get; set; } // cEbayCheckoutVerwendungszweck (length: 255)
        public string WaehrungIso { get; set; } // cWaehrungIso (length: 20)
    }
}
