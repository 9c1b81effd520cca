using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsArtikelUmlagerungView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public string ArtNr { get; set; } // cArtNr (Primary key) (length: 100)
        public string Name { get; set; } // cName (length: 255)
        public string Beschreibung { get; set; } // cBeschreibung
        public decimal VkNetto { get; set; } // fVKNetto (Primary key)
        public decimal Uvp { get; set; } // fUVP (Primary key)
        public string Anmerkung { get; set; } // cAnmerkung
        public string Preisliste { get; set; } // cPreisliste (Primary key) (length: 1)
        public string Aktiv { get; set; } // cAktiv (Primary key) (length: 1)
        public decimal Lagerbestand { get; set; } // nLagerbestand (Primary key)
        public string Einheit { get; set; } // cEinheit (length: 255)
        public decimal Mindestbestellmaenge { get; set; } // nMindestbestellmaenge (Primary key)
        public string Barcode { get; set; } // cBarcode (length: 255)
        public string Erloeskonto { get; set; } // cErloeskonto (Primary key) (length: 2)
        public int VkHaendlerBrutto { get; set; } // fVKHaendlerBrutto (Primary key)
        public int VkHaendlerNetto { get; set; } // fVKHaendlerNetto (Primary key)
        public string TopArtikel { get; set; } // cTopArtikel (length: 1)
        public string Inet { get; set; } // cInet (Primary key) (length: 1)
        public string DelInet { get; set; } // cDelInet (length: 1)
        public decimal Gewicht { get; set; } // fGewicht (Primary key)
        public string Neu { get; set; } // cNeu (Primary key) (length: 1)
        public string KurzBeschreibung { get; set; } // cKurzBeschreibung
        public string LagerArtikel { get; set; } // cLagerArtikel (length: 1)
        public string Teilbar { get; set; } // cTeilbar (length: 1)
        public string LagerAktiv { get; set; } // cLagerAktiv (Primary key) (length: 1)
        public string LagerKleinerNull { get; set; } // cLagerKleinerNull (Primary key) (length: 1)
        public decimal Midestbestand { get; set; } // nMidestbestand (Primary key)
        public decimal EkNetto { get; set; } // fEKNetto (Primary key)
        public decimal EbayPreis { get; set; } // fEbayPreis (Primary key)
        public string LagerVariation { get; set; } // cLagerVariation (Primary key) (length: 1)
        public byte? Delete { get; set; } // nDelete
        public System.DateTime? Mod { get; set; } // dMod
        public decimal Packeinheit { get; set; } // fPackeinheit (Primary key)
        public byte? Vpe { get; set; } // nVPE
        public decimal VpeWert { get; set; } // fVPEWert (Primary key)
        public string VpeEinheit { get; set; } // cVPEEinheit (length: 255)
        public string Suchbegriffe { get; set; } // cSuchbegriffe (length: 255)
        public string Taric { get; set; } // cTaric (length: 20)
        public string Herkunftsland { get; set; } // cHerkunftsland (length: 64)
        public int SteuerklasseId { get; set; } // kSteuerklasse (Primary key)
        public System.DateTime? Erstelldatum { get; set; } // dErstelldatum
        public string Seo { get; set; } // cSeo (length: 255)
        public System.DateTime? Erscheinungsdatum { get; set; } // dErscheinungsdatum
        public int? Sort { get; set; } // nSort
        public int? VersandklasseId { get; set; } // kVersandklasse
        public decimal ArtGewicht { get; set; } // fArtGewicht (Primary key)
        public string Han { get; set; } // cHAN (length: 255)
        public string Serie { get; set; } // cSerie (length: 255)
        public string Isbn { get; set; } // cISBN (length: 255)
        public string UnNummer { get; set; } // cUNNummer (length: 255)
        public string Gefahrnr { get; set; } // cGefahrnr (length: 255)
        public string Asin { get; set; } // cASIN (length: 255)
        public int EigenschaftKombiId { get; set; } // kEigenschaftKombi (Primary key)
        public int VaterArtikelId { get; set; } // kVaterArtikel (Primary key)
        public byte IstVater { get; set; } // nIstVater (Primary key)
        public byte? IstMindestbestand { get; set; } // nIstMindestbestand
        public decimal Abnahmeintervall { get; set; } // fAbnahmeintervall (Primary key)
        public int StuecklisteId { get; set; } // kStueckliste (Primary key)
        public string Upc { get; set; } // cUPC (length: 255)
        public int WarengruppeId { get; set; } // kWarengruppe (Primary key)
        public string Epid { get; set; } // cEPID (length: 255)
        public byte Mhd { get; set; } // nMHD (Primary key)
        public byte Charge { get; set; } // nCharge (Primary key)
        public byte NichtBestellbar { get; set; } // nNichtBestellbar (Primary key)
        public decimal AmazonVk { get; set; } // fAmazonVK (Primary key)
        public byte? PufferTyp { get; set; } // nPufferTyp
        public int Puffer { get; set; } // nPuffer (Primary key)
        public byte ProzentualePreisStaffelAktiv { get; set; } // nProzentualePreisStaffelAktiv (Primary key)
        public byte SeriennummernVerfolgung { get; set; } // nSeriennummernVerfolgung (Primary key)
        public int? MassEinheitId { get; set; } // kMassEinheit
        public decimal MassMenge { get; set; } // fMassMenge (Primary key)
        public int? GrundPreisEinheitId { get; set; } // kGrundPreisEinheit
        public decimal GrundpreisMenge { get; set; } // fGrundpreisMenge (Primary key)
        public decimal Breite { get; set; } // fBreite (Primary key)
        public decimal Hoehe { get; set; } // fHoehe (Primary key)
        public decimal Laenge { get; set; } // fLaenge (Primary key)
        public int? LiefertageWennAusverkauft { get; set; } // nLiefertageWennAusverkauft
        public int? VpeEinheitId { get; set; } // kVPEEinheit
        public int? VerkaufsEinheitId { get; set; } // kVerkaufsEinheit
        public decimal LetzterEk { get; set; } // fLetzterEK (Primary key)
        public System.DateTime? letzterEk { get; set; } // dletzterEK
        public int ZustandId { get; set; } // kZustand (Primary key)
        public byte SonderTyp { get; set; } // nSonderTyp (Primary key)
        public byte IstTeilmengenArtikel { get; set; } // nIstTeilmengenArtikel (Primary key)
        public byte Seriennummernstatus { get; set; } // nSeriennummernstatus (Primary key)
    }
}
