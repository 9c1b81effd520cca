/*
 * A flat read model of an article view, with one auto-property per view column and no navigation
 * or logic. Flags appear as strings, bytes or nullable bytes depending on the column, and only
 * some ids and dates are nullable, so each property's type shows whether a null can arrive. The
 * constructor only calls the partial hook.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // viewx_artikel
    public partial class StandardArtikelView : EfBaseEntity
    {
        /// <summary>
        /// A non-nullable integer, so every row carries an article key.
        /// </summary>
        public int ArtikelId { get; set; } // kArtikel
        public string ArtNr { get; set; } // cArtNr
        public string Name { get; set; } // cName
        public string Beschreibung { get; set; } // cBeschreibung
        /// <summary>
        /// VkNetto is non-nullable while VKbrutto is decimal?, so reading the gross value needs a
        /// null check or GetValueOrDefault.
        /// </summary>
        public decimal VkNetto { get; set; } // fVKNetto
        public decimal? VKbrutto { get; set; } // fVKBrutto
        public decimal Uvp { get; set; } // fUVP
        public string Anmerkung { get; set; } // cAnmerkung
        public string Preisliste { get; set; } // cPreisliste
        /// <summary>
        /// Aktiv, and similar columns such as TopArtikel, Inet, DelInet, Neu, LagerArtikel,
        /// Teilbar, LagerAktiv, LagerKleinerNull and LagerVariation, are strings. Callers must
        /// compare the stored text rather than treat these as bools.
        /// </summary>
        public string Aktiv { get; set; } // cAktiv
        public decimal Lagerbestand { get; set; } // fLagerbestand
        /// <summary>
        /// MwSt is nullable, unlike the other price decimals around it.
        /// </summary>
        public decimal? MwSt { get; set; } // fMwSt
        public string Einheit { get; set; } // cEinheit
        public decimal Mindestbestellmaenge { get; set; } // fMindestbestellmenge
        public string Barcode { get; set; } // cBarcode
        public string Erloeskonto { get; set; } // cErloeskonto
        public int VkHaendlerBrutto { get; set; } // fVkHaendlerBrutto
        public int VkHaendlerNetto { get; set; } // fVkHaendlerNetto
        public string TopArtikel { get; set; } // cTopArtikel
        public string Inet { get; set; } // cInet
        public string DelInet { get; set; } // cDelInet
        public decimal Gewicht { get; set; } // fGewicht
        public string Neu { get; set; } // cNeu
        public string KurzBeschreibung { get; set; } // cKurzbeschreibung
        public string LagerArtikel { get; set; } // cLagerArtikel
        public string Teilbar { get; set; } // cTeilbar
        public string LagerAktiv { get; set; } // cLagerAktiv
        public string LagerKleinerNull { get; set; } // cLagerKleinerNull
        public decimal Midestbestand { get; set; } // fMidestbestand
        public decimal EkNetto { get; set; } // fEKNetto
        public string Hersteller { get; set; } // cHersteller
        public decimal EbayPreis { get; set; } // fEbayPreis
        public string LagerVariation { get; set; } // cLagerVariation
        /// <summary>
        /// Delete is a byte? and Mod a DateTime?, so either can be missing on a row.
        /// </summary>
        public byte? Delete { get; set; } // cDELETE
        public DateTime? Mod { get; set; } // cMOD
        public decimal Packeinheit { get; set; } // fPackeinheit
        /// <summary>
        /// Vpe is a nullable byte, while VpeWert is a non-nullable decimal and VpeEinheit a string,
        /// so the three can be filled independently.
        /// </summary>
        public byte? Vpe { get; set; } // cVPE
        public decimal VpeWert { get; set; } // fVPEWert
        public string VpeEinheit { get; set; } // cVPEEinheit
        public string Lieferstatus { get; set; } // cLieferstatus
        public string Suchbegriffe { get; set; } // cSuchbegriffe
        public string Taric { get; set; } // cTaric
        public string Herkunftsland { get; set; } // cHerkunftsland
        /// <summary>
        /// SteuerklasseId is a required int, whereas VersandklasseId, HerstellerId and the other
        /// unit ids below are nullable.
        /// </summary>
        public int SteuerklasseId { get; set; } // kSteuerklasse
        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as DateTime?; Erscheinungsdatum,
        /// ZulaufVerfuegbarAm and NeuImSortiment follow the same pattern.
        /// </summary>
        public System.Nullable<System.DateTime> Erstelldatum { get; set; } // dErstellt
        public string Seo { get; set; } // cSeo
        public System.Nullable<System.DateTime> Erscheinungsdatum { get; set; } // dErscheinungsdatum
        public Nullable<int> Sort { get; set; } // nSort
        public Nullable<int> VersandklasseId { get; set; } // kVersandklasse
        public decimal ArtGewicht { get; set; } // fArtGewicht
        public string Han { get; set; } // cHAN
        public string Serie { get; set; } // cSerie
        public string Isbn { get; set; } // cISBN
        public string UnNummer { get; set; } // cUNNummer
        public string Gefahrnr { get; set; } // cGefahrnr
        public string Asin { get; set; } // cASIN
        /// <summary>
        /// EigenschaftKombiId and VaterArtikelId are non-nullable ints, so a row always has a
        /// number here even when no link applies.
        /// </summary>
        public int EigenschaftKombiId { get; set; } // kEigenschaftKombi
        public int VaterArtikelId { get; set; } // kVaterArtikel
        /// <summary>
        /// IstVater is a non-nullable byte, while IstMindestbestand below is nullable.
        /// </summary>
        public byte IstVater { get; set; } // nIstVater
        public byte? IstMindestbestand { get; set; } // nIstMindestbestand
        public decimal Abnahmeintervall { get; set; } // fAbnahmeintervall
        public int StuecklisteId { get; set; } // kStueckliste
        public string Upc { get; set; } // cUPC
        public int WarengruppeId { get; set; } // kWarengruppe
        public string Epid { get; set; } // cEPID
        /// <summary>
        /// Mhd, Charge, ProzentualePreisStaffelAktiv and SeriennummernVerfolgung are non-nullable
        /// bytes, whereas NichtBestellbar and PufferTyp can be null.
        /// </summary>
        public byte Mhd { get; set; } // nMHD
        public byte Charge { get; set; } // nCharge
        public byte? NichtBestellbar { get; set; } // nNichtBestellbar
        public decimal AmazonVk { get; set; } // fAmazonVk
        public byte? PufferTyp { get; set; } // nPufferTyp
        /// <summary>
        /// Puffer is a required int, even though PufferTyp above is nullable.
        /// </summary>
        public int Puffer { get; set; } // nPuffer
        public byte ProzentualePreisStaffelAktiv { get; set; } // nProzentualePreisStaffelAktiv
        public byte SeriennummernVerfolgung { get; set; } // nSeriennummernVerfolgung
        public Nullable<int> HerstellerId { get; set; } // kHersteller
        public Nullable<int> LieferStatusId { get; set; } // kLieferStatus
        public Nullable<int> MassEinheitId { get; set; } // kMassEinheit
        /// <summary>
        /// The quantity decimals are non-nullable, while their unit ids are nullable.
        /// </summary>
        public decimal MassMenge { get; set; } // fMassMenge
        public Nullable<int> GrundPreisEinheitId { get; set; } // kGrundpreisEinheit
        public decimal GrundpreisMenge { get; set; } // fGrundpreisMenge
        /// <summary>
        /// Breite, Hoehe and Laenge are non-nullable decimals, so every row has all three
        /// dimensions.
        /// </summary>
        public decimal Breite { get; set; } // fBreite
        public decimal Hoehe { get; set; } // fHoehe
        public decimal Laenge { get; set; } // fLaenge
        public Nullable<int> LiefertageWennAusverkauft { get; set; } // nLiefertageWennAusverkauft
        public Nullable<int> VpeEinheitId { get; set; } // kVPEEinheit
        public Nullable<int> VerkaufsEinheitId { get; set; } // kVerkaufsEinheit
        public System.Nullable<System.DateTime> ZulaufVerfuegbarAm { get; set; } // dZulaufVerfuegbarAm
        public Nullable<byte> AutomatischeLiefertageberechnung { get; set; } // nAutomatischeLiefertageberechnung
        public Nullable<int> Bearbeitungszeit { get; set; } // nBearbeitungszeit
        public System.Nullable<System.DateTime> NeuImSortiment { get; set; } // dNeuImSortiment
        public string AmazonFnsku { get; set; } // cFnsku
        public string Jfsku { get; set; } // cJFSKU
        /// <summary>
        /// Under C# partial-method rules, InitializePartial does nothing unless another part of
        /// this partial class supplies a body.
        /// </summary>
        public StandardArtikelView()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
