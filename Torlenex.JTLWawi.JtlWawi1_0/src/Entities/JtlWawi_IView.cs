/*
 * Declares three flat row classes on EfBaseEntity, for articles, categories and features, made
 * only of auto-properties with no logic. Properties typed Nullable<...> map a null column to null,
 * while non-nullable value types need a value in every row that is loaded. Columns such as Aktiv,
 * Inet and TopArtikel are strings, and others such as IstVater and Mhd are bytes. Nothing here
 * turns them into bool, so callers compare the raw stored values themselves.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Article row holding identifiers, prices, stock figures, dimensions and marketplace codes.
    /// Every property is a plain get/set, so no value is checked, defaulted or derived here.
    /// </summary>
    public class StandardArtikelView : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public decimal VkNetto { get; set; }
        /// <summary>
        /// VKbrutto is nullable while VkNetto is not, so a row may lack a gross price but must
        /// always carry a net one.
        /// </summary>
        public Nullable<decimal> VKbrutto { get; set; }
        public decimal Uvp { get; set; }
        public string Anmerkung { get; set; }
        public string Preisliste { get; set; }
        public string Aktiv { get; set; }
        public decimal Lagerbestand { get; set; }
        /// <summary>
        /// MwSt may be null, so any code that combines it with VkNetto must handle the missing
        /// case.
        /// </summary>
        public Nullable<decimal> MwSt { get; set; }
        public string Einheit { get; set; }
        public decimal Mindestbestellmaenge { get; set; }
        public string Barcode { get; set; }
        public string Erloeskonto { get; set; }
        public int VkHaendlerBrutto { get; set; }
        public int VkHaendlerNetto { get; set; }
        public string TopArtikel { get; set; }
        public string Inet { get; set; }
        public string DelInet { get; set; }
        public decimal Gewicht { get; set; }
        public string Neu { get; set; }
        public string KurzBeschreibung { get; set; }
        public string LagerArtikel { get; set; }
        public string Teilbar { get; set; }
        public string LagerAktiv { get; set; }
        public string LagerKleinerNull { get; set; }
        public decimal Midestbestand { get; set; }
        public decimal EkNetto { get; set; }
        public string Hersteller { get; set; }
        public decimal EbayPreis { get; set; }
        public string LagerVariation { get; set; }
        /// <summary>
        /// A nullable byte, so null, zero and any other value are three separate states for a
        /// caller to tell apart.
        /// </summary>
        public Nullable<byte> Delete { get; set; }
        public Nullable<System.DateTime> Mod { get; set; }
        public decimal Packeinheit { get; set; }
        public Nullable<byte> Vpe { get; set; }
        public decimal VpeWert { get; set; }
        public string VpeEinheit { get; set; }
        public string Lieferstatus { get; set; }
        public string Suchbegriffe { get; set; }
        public string Taric { get; set; }
        public string Herkunftsland { get; set; }
        public int SteuerklasseId { get; set; }
        public Nullable<System.DateTime> Erstelldatum { get; set; }
        public string Seo { get; set; }
        public Nullable<System.DateTime> Erscheinungsdatum { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<int> VersandklasseId { get; set; }
        public decimal ArtGewicht { get; set; }
        public string Han { get; set; }
        public string Serie { get; set; }
        public string Isbn { get; set; }
        public string UnNummer { get; set; }
        public string Gefahrnr { get; set; }
        public string Asin { get; set; }
        public int EigenschaftKombiId { get; set; }
        /// <summary>
        /// VaterArtikelId and IstVater are both non-nullable, so every row supplies a number for
        /// each. Nothing in this class keeps the two consistent with each other.
        /// </summary>
        public int VaterArtikelId { get; set; }
        public byte IstVater { get; set; }
        public Nullable<byte> IstMindestbestand { get; set; }
        public decimal Abnahmeintervall { get; set; }
        public int StuecklisteId { get; set; }
        public string Upc { get; set; }
        public int WarengruppeId { get; set; }
        public string Epid { get; set; }
        public byte Mhd { get; set; }
        public byte Charge { get; set; }
        public byte NichtBestellbar { get; set; }
        public decimal AmazonVk { get; set; }
        public Nullable<byte> PufferTyp { get; set; }
        public int Puffer { get; set; }
        public byte ProzentualePreisStaffelAktiv { get; set; }
        public byte SeriennummernVerfolgung { get; set; }
        public Nullable<int> HerstellerId { get; set; }
        public Nullable<int> LieferStatusId { get; set; }
        public Nullable<int> MassEinheitId { get; set; }
        public decimal MassMenge { get; set; }
        public Nullable<int> GrundPreisEinheitId { get; set; }
        public decimal GrundpreisMenge { get; set; }
        /// <summary>
        /// Breite, Hoehe and Laenge are plain decimals with no unit or range enforced here.
        /// </summary>
        public decimal Breite { get; set; }
        public decimal Hoehe { get; set; }
        public decimal Laenge { get; set; }
        public Nullable<int> LiefertageWennAusverkauft { get; set; }
        public Nullable<int> VpeEinheitId { get; set; }
        public Nullable<int> VerkaufsEinheitId { get; set; }
        public Nullable<System.DateTime> ZulaufVerfuegbarAm { get; set; }
        public Nullable<byte> AutomatischeLiefertageberechnung { get; set; }
        public Nullable<int> Bearbeitungszeit { get; set; }
        public Nullable<System.DateTime> NeuImSortiment { get; set; }
        public string AmazonFnsku { get; set; }
        public string Jfsku { get; set; }
        public byte IstTeilmengenArtikel { get; set; }
    }

    /// <summary>
    /// Category row with name, description, sort and the same string-typed Inet, Aktiv and DelInet
    /// columns as the article row.
    /// </summary>
    public class StandardKategorieView : EfBaseEntity
    {
        public int KategorieId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no OberKategorieId, and code reading the hierarchy must
        /// handle null.
        /// </summary>
        public Nullable<int> OberKategorieId { get; set; }
        public string Inet { get; set; }
        public string Aktiv { get; set; }
        public string DelInet { get; set; }
        public Nullable<int> Sort { get; set; }
        public string Seo { get; set; }
    }

    /// <summary>
    /// Feature row with name, type string, sort and byte settings.
    /// </summary>
    public class StandardMerkmalView : EfBaseEntity
    {
        public int MerkmalId { get; set; }
        public Nullable<int> Sort { get; set; }
        public string Name { get; set; }
        public Nullable<byte> Global { get; set; }
        public string Typ { get; set; }
        /// <summary>
        /// Verwendungszweck is a non-nullable byte, limited to 0–255, while Global and
        /// Mehrfachauswahl next to it may be null.
        /// </summary>
        public byte Verwendungszweck { get; set; }
        public Nullable<byte> Mehrfachauswahl { get; set; }
    }
}
