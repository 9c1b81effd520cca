using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// viewAmeiseStandardArtikel
public class AmeiseStandardArtikelView : EfBaseEntity 
{
    /// <summary>
    /// This flat view mirrors the product columns. Several flags are one-character strings (Inet,
    /// Neu, Teilbar and others) rather than booleans, so compare them as text.
    /// </summary>
    public int ArtikelId { get; set; } // ArtikelID
    public string ArtNr { get; set; } // ArtNr (length: 100)
    public string Name { get; set; } // Name (length: 255)
    public string Beschreibung { get; set; } // Beschreibung
    public decimal VkNetto { get; set; } // VKNetto
    /// <summary>
    /// Only the gross price may be null; VkNetto is always present.
    /// </summary>
    public decimal? VKbrutto { get; set; } // VKBrutto
    public decimal Uvp { get; set; } // UVP
    public string Anmerkung { get; set; } // Anmerkung
    public string Preisliste { get; set; } // Preisliste
    public string Aktiv { get; set; } // Aktiv
    public decimal Lagerbestand { get; set; } // Lagerbestand
    public decimal? MwSt { get; set; } // MwSt
    public string Einheit { get; set; } // Einheit
    public decimal Mindestbestellmaenge { get; set; } // Mindestbestellmaenge
    public string Barcode { get; set; } // Barcode
    public string Erloeskonto { get; set; } // Erloeskonto
    /// <summary>
    /// VkHaendlerBrutto and VkHaendlerNetto are typed int here, unlike the decimal prices around
    /// them, so any fractional part of those columns cannot be carried.
    /// </summary>
    public int VkHaendlerBrutto { get; set; } // VKHaendlerBrutto
    public int VkHaendlerNetto { get; set; } // VKHaendlerNetto
    public string TopArtikel { get; set; } // TopArtikel
    public string Inet { get; set; } // Inet (length: 1)
    public string DelInet { get; set; } // DelInet (length: 1)
    public decimal Gewicht { get; set; } // Gewicht
    public string Neu { get; set; } // Neu (length: 1)
    public string KurzBeschreibung { get; set; } // KurzBeschreibung
    public string LagerArtikel { get; set; } // LagerArtikel (length: 1)
    public string Teilbar { get; set; } // Teilbar (length: 1)
    public string LagerAktiv { get; set; } // LagerAktiv (length: 1)
    public string LagerKleinerNull { get; set; } // LagerKleinerNull (length: 1)
    /// <summary>
    /// The name Midestbestand is kept exactly as the column spells it, so renaming it would break
    /// the mapping.
    /// </summary>
    public decimal Midestbestand { get; set; } // Midestbestand
    public decimal EkNetto { get; set; } // EKNetto
    public string Hersteller { get; set; } // Hersteller (length: 255)
    public decimal EbayPreis { get; set; } // EbayPreis
    public string LagerVariation { get; set; } // LagerVariation (length: 1)
    public byte? Delete { get; set; } // Delete
    public System.DateTime? Mod { get; set; } // Mod
    public decimal Packeinheit { get; set; } // Packeinheit
    public byte? Vpe { get; set; } // VPE
    public decimal VpeWert { get; set; } // VPEWert
    public string VpeEinheit { get; set; } // VPEEinheit
    public string Lieferstatus { get; set; } // Lieferstatus (length: 45)
    public string Suchbegriffe { get; set; } // Suchbegriffe (length: 1024)
    public string Taric { get; set; } // Taric (length: 255)
    public string Herkunftsland { get; set; } // Herkunftsland (length: 255)
    public int SteuerklasseId { get; set; } // SteuerklasseID
    public System.DateTime? Erstelldatum { get; set; } // Erstelldatum
    public string Seo { get; set; } // seo
    public System.DateTime? Erscheinungsdatum { get; set; } // Erscheinungsdatum
    public int? Sort { get; set; } // Sort
    public int? VersandklasseId { get; set; } // VersandklasseID
    public decimal ArtGewicht { get; set; } // ArtGewicht
    public string Han { get; set; } // han (length: 150)
    public string Serie { get; set; } // Serie (length: 150)
    public string Isbn { get; set; } // ISBN (length: 150)
    public string UnNummer { get; set; } // UNNummer (length: 45)
    public string Gefahrnr { get; set; } // GEFAHRNr (length: 45)
    public string Asin { get; set; } // ASIN (length: 45)
    public int EigenschaftKombiId { get; set; } // eigenschaftKombiID
    public int VaterArtikelId { get; set; } // VaterArtikelID
    /// <summary>
    /// IstVater is the only column marked as primary key in this view, so on its own it cannot tell
    /// products apart. Treat identity with care if the view is tracked.
    /// </summary>
    public byte IstVater { get; set; } // IstVater (Primary key)
    public byte? IstMindestbestand { get; set; } // IstMindestbestand
    public decimal Abnahmeintervall { get; set; } // Abnahmeintervall
    public int StuecklisteId { get; set; } // StuecklisteID
    public string Upc { get; set; } // upc (length: 255)
    public int WarengruppeId { get; set; } // WarengruppeID
    public string Epid { get; set; } // EPID (length: 255)
    public byte Mhd { get; set; } // MHD
    public byte Charge { get; set; } // Charge
    public byte NichtBestellbar { get; set; } // NichtBestellbar
    public decimal AmazonVk { get; set; } // AmazonVK
    public byte? PufferTyp { get; set; } // PufferTyp
    public int Puffer { get; set; } // Puffer
    public byte ProzentualePreisStaffelAktiv { get; set; } // ProzentualePreisStaffelAktiv
    public byte SeriennummernVerfolgung { get; set; } // SeriennummernVerfolgung
    public int? HerstellerId { get; set; } // HerstellerID
    public int? LieferStatusId { get; set; } // LieferStatusID
    public int? MassEinheitId { get; set; } // MassEinheitID
    public decimal MassMenge { get; set; } // MassMenge
    public int? GrundPreisEinheitId { get; set; } // GrundPreisEinheitID
    public decimal GrundpreisMenge { get; set; } // GrundpreisMenge
    public decimal Breite { get; set; } // Breite
    public decimal Hoehe { get; set; } // Hoehe
    public decimal Laenge { get; set; } // Laenge
    public int? LiefertageWennAusverkauft { get; set; } // LiefertageWennAusverkauft
    public int? VpeEinheitId { get; set; } // VPEEinheitID
    public int? VerkaufsEinheitId { get; set; } // VerkaufsEinheitID
    public System.DateTime? ZulaufVerfuegbarAm { get; set; } // ZulaufVerfuegbarAm
    public byte? AutomatischeLiefertageberechnung { get; set; } // AutomatischeLiefertageberechnung
    public int? Bearbeitungszeit { get; set; } // Bearbeitungszeit
    public System.DateTime? NeuImSortiment { get; set; } // NeuImSortiment
    public decimal LetzterEk1 { get; set; } // LetzterEk1
    public System.DateTime? LetzterEk { get; set; } // LetzterEk
    public int? BenutzerLetzteAenderungId { get; set; } // BenutzerLetzteAenderungID
    public decimal ZulaufVerfuegbarMenge { get; set; } // ZulaufVerfuegbarMenge
    public byte EbayAbgleich { get; set; } // EbayAbgleich
    public string AmazonFnsku { get; set; } // AmazonFNSKU (length: 100)
    public int ZustandId { get; set; } // ZustandID
    /// <summary>
    /// lpSondertyp and SonderTyp are separate columns; they differ only in prefix and casing, so
    /// mind which one you use.
    /// </summary>
    public byte lpSondertyp { get; set; } // lpSondertyp
    public byte SonderTyp { get; set; } // SonderTyp
    public byte NichtRabattfaehig { get; set; } // NichtRabattfaehig
    public string MetaDescription { get; set; } // MetaDescription
    public string MetaKeywords { get; set; } // MetaKeywords (length: 1024)
    public string TitleTag { get; set; } // TitleTag (length: 255)
    public string UrlPfad { get; set; } // UrlPfad (length: 760)

    public AmeiseStandardArtikelView()
    {
    }
}

}
