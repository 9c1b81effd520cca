namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // B2BNetzwerk_ProductView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductView in the schema.
    /// </summary>
    public partial class B2BNetzwerk_ProductView : EfBaseEntity
    {
        /// <summary>
        /// No key is marked in this class, so the EF mapping must define one for the view.
        /// </summary>
        public int ArtikelId { get; set; } // ArtikelId
        public string ArtNr { get; set; } // ArtNr
        public decimal VkNetto { get; set; } // VkNetto
        public decimal Uvp { get; set; } // Uvp
        public string Anmerkung { get; set; } // Anmerkung
        public decimal Mindestbestellmaenge { get; set; } // Mindestbestellmaenge
        public string Barcode { get; set; } // Barcode
        /// <summary>
        /// Boolean-like flags such as TopArtikel and Teilbar come back as strings, not bools;
        /// compare by their text.
        /// </summary>
        public string TopArtikel { get; set; } // TopArtikel
        public decimal Gewicht { get; set; } // Gewicht
        public string LagerArtikel { get; set; } // LagerArtikel
        public string Teilbar { get; set; } // Teilbar
        public string LagerAktiv { get; set; } // LagerAktiv
        public string LagerKleinerNull { get; set; } // LagerKleinerNull
        /// <summary>
        /// Property name Midestbestand follows the view column and is kept as spelled.
        /// </summary>
        public decimal Midestbestand { get; set; } // Midestbestand
        public string LagerVariation { get; set; } // LagerVariation
        public System.DateTime? Mod { get; set; } // Mod
        /// <summary>
        /// Vpe is a nullable byte, while VpeWert always has a value.
        /// </summary>
        public byte? Vpe { get; set; } // Vpe
        public decimal VpeWert { get; set; } // VpeWert
        public string Suchbegriffe { get; set; } // Suchbegriffe
        public string Taric { get; set; } // Taric
        public string Herkunftsland { get; set; } // Herkunftsland
        public System.DateTime? Erstelldatum { get; set; } // Erstelldatum
        public System.DateTime? Erscheinungsdatum { get; set; } // Erscheinungsdatum
        public int? Sort { get; set; } // Sort
        public int? VersandklasseId { get; set; } // VersandklasseId
        public decimal ArtGewicht { get; set; } // ArtGewicht
        public string Han { get; set; } // Han
        public string Isbn { get; set; } // Isbn
        public string UnNummer { get; set; } // UnNummer
        public string Gefahrnr { get; set; } // Gefahrnr
        public string Asin { get; set; } // Asin
        /// <summary>
        /// Non-null parent article id; rows that are not variation children still carry a value
        /// here.
        /// </summary>
        public int VaterArtikelId { get; set; } // VaterArtikelId
        /// <summary>
        /// IstVater, Mhd and Charge are byte flags, so compare against zero.
        /// </summary>
        public byte IstVater { get; set; } // IstVater
        public decimal Abnahmeintervall { get; set; } // Abnahmeintervall
        public string Upc { get; set; } // Upc
        public int WarengruppeId { get; set; } // WarengruppeId
        public string Epid { get; set; } // Epid
        public byte Mhd { get; set; } // Mhd
        public byte Charge { get; set; } // Charge
        public int? HerstellerId { get; set; } // HerstellerId
        public int? MassEinheitId { get; set; } // MassEinheitId
        public decimal MassMenge { get; set; } // MassMenge
        public int? GrundPreisEinheitId { get; set; } // GrundPreisEinheitId
        public decimal GrundpreisMenge { get; set; } // GrundpreisMenge
        /// <summary>
        /// Dimensions and weights are non-null decimals, so a missing value shows as zero rather
        /// than null.
        /// </summary>
        public decimal Breite { get; set; } // Breite
        public decimal Hoehe { get; set; } // Hoehe
        public decimal Laenge { get; set; } // Laenge
        public int? VerkaufsEinheitId { get; set; } // VerkaufsEinheitId
        public System.DateTime? ZulaufVerfuegbarAm { get; set; } // ZulaufVerfuegbarAm
        public decimal ZulaufVerfuegbarMenge { get; set; } // ZulaufVerfuegbarMenge
        /// <summary>
        /// Identifier also used as a key in B2BNetzwerk_MappedProductKeysView.
        /// </summary>
        public string Jpid { get; set; } // Jpid
        public string GrundpreisCode { get; set; } // GrundpreisCode
        public string GrundpreisDisplayCode { get; set; } // GrundpreisDisplayCode
        public string MassEinheitCode { get; set; } // MassEinheitCode
        /// <summary>
        /// Mapped from the lowercase "aktion" column, as in the mapped keys view.
        /// </summary>
        public int Aktion { get; set; } // aktion
        public string HerstellerName { get; set; } // HerstellerName

    }

}
// </auto-generated>
