using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardBestellungCacheView : EfBaseEntity
    {
        public int BestellungId { get; set; } // kBestellung (Primary key)
        public int? RechnungId { get; set; } // kRechnung
        public int BenutzerId { get; set; } // kBenutzer (Primary key)
        public int? AdresseId { get; set; } // kAdresse
        public int TextId { get; set; } // kText (Primary key)
        public int KundeId { get; set; } // kKunde (Primary key)
        public int? VersandartId { get; set; } // kVersandart
        public int? InetBestellungId { get; set; } // kInetBestellung
        public int? BestellhinweisId { get; set; } // kBestellhinweis
        public int? ShopId { get; set; } // kShop
        public int FirmaId { get; set; } // kFirma (Primary key)
        public int Plattform { get; set; } // nPlattform (Primary key)
        public int PlattformTyp { get; set; } // nPlattformTyp (Primary key)
        public int SpracheId { get; set; } // kSprache (Primary key)
        public int? ZahlungsartId { get; set; } // kZahlungsart
        public int? LieferadresseId { get; set; } // kLieferadresse
        public int? RechnungsadresseId { get; set; } // kRechnungsadresse
        public int? ColorId { get; set; } // kColor
        public string Auftragsnummer { get; set; } // cAuftragsnummer (length: 50)
        public string Anmerkung { get; set; } // cAnmerkung (length: 64)
        public byte? ZahlungszielInTagen { get; set; } // nZahlungszielInTagen
        public string Versandinfo { get; set; } // cVersandinfo (length: 64)
        public byte KomplettAusgeliefert { get; set; } // nKomplettAusgeliefert (Primary key)
        public System.DateTime? VoraussichtlichesLieferdatum { get; set; } // dVoraussichtlichesLieferdatum
        public string Erloeskonto { get; set; } // cErloeskonto (length: 64)
        public string Waehrung { get; set; } // cWaehrung (length: 20)
        public decimal Waehrungsfaktor { get; set; } // fWaehrungsfaktor (Primary key)
        public decimal Kundenguthaben { get; set; } // fKundenguthaben (Primary key)
        public System.DateTime? Druckdatum { get; set; } // dDruckdatum
        public System.DateTime? Maildatum { get; set; } // dMaildatum
        public System.DateTime? Zahlungsmaildatum { get; set; } // dZahlungsmaildatum
        public string Beschreibung { get; set; } // cBeschreibung (length: 1)
        public int RueckhalteGrundId { get; set; } // kRueckhalteGrund (Primary key)
        public int? Auftragsprioritaet { get; set; } // nAuftragsprioritaet
        public string VersandlandIso { get; set; } // cVersandlandISO (Primary key) (length: 5)
        public string VersandlandWaehrung { get; set; } // cVersandlandWaehrung (Primary key) (length: 20)
        public decimal VersandlandWaehrungFaktor { get; set; } // fVersandlandWaehrungFaktor (Primary key)
        public int Inet { get; set; } // nInet (Primary key)
        public string Shopbestellnummer { get; set; } // cShopbestellnummer (length: 50)
        public int InnergemeinschaftlicheLieferung { get; set; } // nInnergemeinschaftlicheLieferung (Primary key)
        public int Umsatzsteuerfrei { get; set; } // nUmsatzsteuerfrei (Primary key)
        public string Statustext { get; set; } // cStatustext (length: 64)
        public string eBayBenutzername { get; set; } // ceBayBenutzername (length: 64)
        public string eBayVerwendungszweck { get; set; } // ceBayVerwendungszweck (length: 140)
        public byte? Storniert { get; set; } // nStorniert
        public System.DateTime? Bezahldatum { get; set; } // dBezahldatum
        public string ZahlungsmodulId { get; set; } // cZahlungsmodulID (length: 20)
        public decimal Zusatzgewicht { get; set; } // fZusatzgewicht (Primary key)
        public System.DateTime? Erstellt { get; set; } // dErstellt
        public string Type { get; set; } // cType (length: 1)
        public bool IstExterneRechnung { get; set; } // nIstExterneRechnung (Primary key)
        public bool IstReadOnly { get; set; } // nIstReadOnly (Primary key)
        public byte? Storno { get; set; } // nStorno
        public System.DateTime? Versandt { get; set; } // dVersandt
        public string RechnungsadresseFirma { get; set; } // cRechnungsadresseFirma (length: 64)
        public string RechnungsadresseVorname { get; set; } // cRechnungsadresseVorname (length: 64)
        public string RechnungsadresseNachname { get; set; } // cRechnungsadresseNachname (length: 64)
        public string RechnungsadresseStrasse { get; set; } // cRechnungsadresseStrasse (length: 64)
        public string RechnungsadressePlz { get; set; } // cRechnungsadressePlz (length: 15)
        public string RechnungsadresseOrt { get; set; } // cRechnungsadresseOrt (length: 64)
        public string RechnungsadresseLand { get; set; } // cRechnungsadresseLand (length: 30)
        public string RechnungsadresseTelefon { get; set; } // cRechnungsadresseTelefon (length: 20)
        public string RechnungsadresseMobiltelefonnummer { get; set; } // cRechnungsadresseMobiltelefonnummer (length: 20)
        public string RechnungsadresseFax { get; set; } // cRechnungsadresseFax (length: 20)
        public string RechnungsadresseMail { get; set; } // cRechnungsadresseMail (length: 50)
        public string RechnungsadresseBundesland { get; set; } // cRechnungsadresseBundesland (length: 64)
        public string RechnungsadresseLandIso { get; set; } // cRechnungsadresseLandIso (length: 5)
        public string RechnungsadresseKundennummer { get; set; } // cRechnungsadresseKundennummer (length: 30)
        public string RechnungsadresseZuHaenden { get; set; } // cRechnungsadresseZuHaenden (length: 255)
        public string LieferadresseFirma { get; set; } // cLieferadresseFirma (length: 64)
        public string LieferadresseVorname { get; set; } // cLieferadresseVorname (length: 64)
        public string LieferadresseNachname { get; set; } // cLieferadresseNachname (length: 64)
        public string LieferadresseStrasse { get; set; } // cLieferadresseStrasse (length: 64)
        public string LieferadressePlz { get; set; } // cLieferadressePlz (length: 15)
        public string LieferadresseOrt { get; set; } // cLieferadresseOrt (length: 64)
        public string LieferadresseLand { get; set; } // cLieferadresseLand (length: 30)
        public string LieferadresseTelefon { get; set; } // cLieferadresseTelefon (length: 20)
        public string LieferadresseMobiltelefonnummer { get; set; } // cLieferadresseMobiltelefonnummer (length: 20)
        public string LieferadresseFax { get; set; } // cLieferadresseFax (length: 20)
        public string LieferadresseMail { get; set; } // cLieferadresseMail (length: 50)
        public string LieferadresseBundesland { get; set; } // cLieferadresseBundesland (length: 64)
        public string LieferadresseLandIso { get; set; } // cLieferadresseLandIso (length: 5)
        public string LieferadresseZusatz { get; set; } // cLieferadresseZusatz (length: 60)
        public string LieferadresseAdressZusatz { get; set; } // cLieferadresseAdressZusatz (length: 255)
        public decimal AuftragswertBrutto { get; set; } // fAuftragswertBrutto (Primary key)
        public decimal AuftragswertNetto { get; set; } // fAuftragswertNetto (Primary key)
        public decimal GutgeschriebenerWert { get; set; } // fGutgeschriebenerWert (Primary key)
        public decimal BereitsgezahltWert { get; set; } // fBereitsgezahltWert (Primary key)
        public bool ExistiertLieferschein { get; set; } // nExistiertLieferschein (Primary key)
        public byte? RechnungZahlungsziel { get; set; } // nRechnungZahlungsziel
        public string RechnungsNummer { get; set; } // cRechnungsNummer (length: 50)
        public System.DateTime? RechnungErstellt { get; set; } // dRechnungErstellt
        public string ZahlungsartName { get; set; } // cZahlungsartName (length: 50)
        public decimal? MahnGebuehr { get; set; } // fMahnGebuehr
        public System.DateTime? Zahlungsfrist { get; set; } // dZahlungsfrist
        public int? Mahnstufe { get; set; } // nMahnstufe
        public string RueckhaltegrundName { get; set; } // cRueckhaltegrundName (length: 30)
        public string ShopName { get; set; } // cShopName (length: 50)
        public string FirmaName { get; set; } // cFirmaName (length: 50)
        public string VersandartName { get; set; } // cVersandartName (length: 50)
        public string IstBezahlt { get; set; } // cIstBezahlt (Primary key) (length: 4)
    }
}
