using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ArtikelVerwaltung_ArtikelStuecklistenKomponentenView : EfBaseEntity
    {
        public int VaterStuecklisteId { get; set; } // kVaterStueckliste (Primary key)
        public decimal Anzahl { get; set; } // fAnzahl (Primary key)
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int StuecklisteId { get; set; } // kStueckliste (Primary key)
        public int VaterArtikelId { get; set; } // kVaterArtikel (Primary key)
        public int ArtikelForKategorieArtikelId { get; set; } // kArtikelForKategorieArtikel (Primary key)
        public string Artikelnummer { get; set; } // Artikelnummer (Primary key) (length: 100)
        public int Sortiernummer { get; set; } // Sortiernummer (Primary key)
        public string Artikelname { get; set; } // Artikelname (length: 255)
        public string Einheit { get; set; } // Einheit (length: 255)
        public string Ean { get; set; } // EAN (length: 255)
        public string Herkunftsland { get; set; } // Herkunftsland (length: 64)
        public string UnnUmmer { get; set; } // UNNUmmer (length: 255)
        public string Han { get; set; } // cHAN (length: 255)
        public string Gefahrennummer { get; set; } // Gefahrennummer (length: 255)
        public string Isbn { get; set; } // ISBN (length: 255)
        public string Asin { get; set; } // ASIN (length: 255)
        public string TaricCode { get; set; } // TaricCode (length: 20)
        public string Upc { get; set; } // UPC (length: 255)
        public string Hersteller { get; set; } // Hersteller (length: 255)
        public string Lieferstatus { get; set; } // Lieferstatus (length: 255)
        public decimal Breite { get; set; } // Breite (Primary key)
        public decimal Hoehe { get; set; } // Hoehe (Primary key)
        public decimal Laenge { get; set; } // Laenge (Primary key)
        public System.DateTime? Erstelldatum { get; set; } // Erstelldatum
        public System.DateTime? Bearbeitungsdatum { get; set; } // Bearbeitungsdatum
        public string Bearbeiter { get; set; } // Bearbeiter (length: 255)
        public decimal EinkaufspreisDurchschnittNetto { get; set; } // EinkaufspreisDurchschnittNetto (Primary key)
        public decimal EinkaufspreisLetzerEinkauf { get; set; } // EinkaufspreisLetzerEinkauf (Primary key)
        public System.DateTime? DatumLetzerEinkauf { get; set; } // DatumLetzerEinkauf
        public decimal VerkaufspreisNetto { get; set; } // VerkaufspreisNetto (Primary key)
        public string Labels { get; set; } // Labels
        public decimal Uvp { get; set; } // UVP (Primary key)
        public decimal? Gewinn { get; set; } // gewinn
        public int Zustand { get; set; } // Zustand (Primary key)
        public string ZustandName { get; set; } // ZustandName (Primary key) (length: 50)
        public decimal? GewinnInProzent { get; set; } // GewinnInProzent
        public decimal PreisAmazon { get; set; } // PreisAmazon (Primary key)
        public decimal PreisEbay { get; set; } // PreisEbay (Primary key)
        public int Sonderpreis { get; set; } // Sonderpreis (Primary key)
        public decimal? GrundpreisWert { get; set; } // GrundpreisWert
        public string Grundpreiseinheit { get; set; } // Grundpreiseinheit (length: 255)
        public string Masseinheit { get; set; } // Masseinheit (length: 255)
        public decimal Versandgewicht { get; set; } // Versandgewicht (Primary key)
        public decimal Gewicht { get; set; } // Gewicht (Primary key)
        public decimal BestandGesamt { get; set; } // BestandGesamt (Primary key)
        public decimal BestandEigen { get; set; } // BestandEigen (Primary key)
        public decimal BestandImZulauf { get; set; } // BestandImZulauf (Primary key)
        public decimal BestandAufEinkaufsliste { get; set; } // BestandAufEinkaufsliste (Primary key)
        public decimal BestandInAuftraegen { get; set; } // BestandInAuftraegen (Primary key)
        public decimal BestandVerfuegbar { get; set; } // BestandVerfuegbar (Primary key)
        public decimal MindestAbnahmemenge { get; set; } // MindestAbnahmemenge (Primary key)
        public decimal Abnahmeintervall { get; set; } // Abnahmeintervall (Primary key)
        public int BestandInAmazonAngeboten { get; set; } // BestandInAmazonAngeboten (Primary key)
        public string Lagerfuehrungaktiv { get; set; } // cLagerfuehrungaktiv (Primary key) (length: 1)
        public string IstAufPreisliste { get; set; } // cIstAufPreisliste (Primary key) (length: 1)
        public string IstAktiv { get; set; } // cIstAktiv (Primary key) (length: 1)
        public string IstTopArtikel { get; set; } // cIstTopArtikel (length: 1)
        public string IstNeu { get; set; } // cIstNeu (Primary key) (length: 1)
        public bool? IstStueckliste { get; set; } // IstStueckliste
        public bool? IstStuecklistenkomponente { get; set; } // IstStuecklistenkomponente
        public string IstSeriennummer { get; set; } // cIstSeriennummer (length: 1)
        public string IstStueckzahlteilbar { get; set; } // cIstStueckzahlteilbar (length: 1)
        public string IstUeberverkaufMoeglich { get; set; } // cIstUeberverkaufMoeglich (Primary key) (length: 1)
        public byte IstVarkombiVater { get; set; } // nIstVarkombiVater (Primary key)
        public int IstVarkombikind { get; set; } // nIstVarkombikind (Primary key)
        public byte? HatMindestbestand { get; set; } // nHatMindestbestand
        public byte IstMhd { get; set; } // nIstMHD (Primary key)
        public byte IstCharge { get; set; } // nIstCharge (Primary key)
        public byte IstFuerBestellvorschlagGesperrt { get; set; } // nIstFuerBestellvorschlagGesperrt (Primary key)
        public int ShopAktiv { get; set; } // nShopAktiv (Primary key)
        public byte? Vpe { get; set; } // nVPE
        public decimal? EBayBestand { get; set; } // EBayBestand
        public decimal? VerkaufspreisBrutto { get; set; } // VerkaufspreisBrutto
        public string Anmerkung { get; set; } // Anmerkung
        public string Lieferant { get; set; } // Lieferant (length: 255)
        public byte? BeschaffungszeitAutomatisch { get; set; } // nBeschaffungszeitAutomatisch
        public int? BeschaffungszeitManuell { get; set; } // BeschaffungszeitManuell
        public string Beschreibung { get; set; } // Beschreibung
        public System.DateTime? ErscheintAm { get; set; } // ErscheintAm
        public string Kurzbeschreibung { get; set; } // Kurzbeschreibung
        public byte KeinBestellvorgang { get; set; } // KeinBestellvorgang (Primary key)
        public string Serie { get; set; } // Serie (length: 255)
        public string Steuerklasse { get; set; } // Steuerklasse (length: 255)
        public string Warengruppe { get; set; } // Warengruppe (length: 255)
        public int? ZusaetzlicheBearbeitungszeit { get; set; } // ZusaetzlicheBearbeitungszeit
        public string Versandklasse { get; set; } // Versandklasse (length: 255)
        public string Jtlfpid { get; set; } // JTLFPID (length: 255)
        public bool? FfnAktiv { get; set; } // FfnAktiv
        public bool? FfnEigen { get; set; } // FfnEigen
        public int ZustandSprache { get; set; } // ZustandSprache (Primary key)
        public decimal ReserviertGesamt { get; set; } // ReserviertGesamt (Primary key)
        public string AmazonFnsku { get; set; } // AmazonFNSKU (length: 50)
        public int Puffer { get; set; } // Puffer (Primary key)
        public byte SeriennummernVerfolgung { get; set; } // nSeriennummernVerfolgung (Primary key)
        public string MetaDescription { get; set; } // MetaDescription
        public string TitleTag { get; set; } // TitleTag (length: 255)
        public string MetaKeywords { get; set; } // MetaKeywords (length: 255)
        public decimal Midestbestand { get; set; } // nMidestbestand (Primary key)
        public int FirmaId { get; set; } // kFirma (Primary key)
    }
}
