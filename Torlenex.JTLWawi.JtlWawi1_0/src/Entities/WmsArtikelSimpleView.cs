/*
 * Flat article row read from the WMS_ArtikelSimpleView database object, with no behaviour:
 * identifiers, sale, purchase and marketplace prices, stock and order quantities, codes, flags and
 * dimensions. Flag-like columns come in three shapes: string (Aktiv, TopArtikel, Neu), byte
 * (IstVater, Mhd, Charge) and byte? (Delete, Vpe). Each must therefore be checked by its own type
 * rather than by one convention. Non-nullable value properties cannot hold a database null, while
 * the nullable ones pass null through.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

// Database Object: WMS_ArtikelSimpleView
public class WmsArtikelSimpleView : EfBaseEntity
{
    public int ArtikelId { get; set; } // WMS_ArtikelSimpleView.ArtikelId
    public string ArtNr { get; set; } // WMS_ArtikelSimpleView.ArtNr
    public decimal VkNetto { get; set; } // WMS_ArtikelSimpleView.VkNetto
    public decimal Uvp { get; set; } // WMS_ArtikelSimpleView.Uvp
    public string Anmerkung { get; set; } // WMS_ArtikelSimpleView.Anmerkung
    public string Preisliste { get; set; } // WMS_ArtikelSimpleView.Preisliste
    /// <summary>
    /// This is a string, not a bool or byte, so compare it with the exact text the view returns.
    /// </summary>
    public string Aktiv { get; set; } // WMS_ArtikelSimpleView.Aktiv
    public decimal Lagerbestand { get; set; } // WMS_ArtikelSimpleView.Lagerbestand
    public decimal Mindestbestellmaenge { get; set; } // WMS_ArtikelSimpleView.Mindestbestellmaenge
    public string Barcode { get; set; } // WMS_ArtikelSimpleView.Barcode
    public int VkHaendlerNetto { get; set; } // WMS_ArtikelSimpleView.VkHaendlerNetto
    public string TopArtikel { get; set; } // WMS_ArtikelSimpleView.TopArtikel
    public string Inet { get; set; } // WMS_ArtikelSimpleView.Inet
    public string DelInet { get; set; } // WMS_ArtikelSimpleView.DelInet
    public decimal Gewicht { get; set; } // WMS_ArtikelSimpleView.Gewicht
    public string Neu { get; set; } // WMS_ArtikelSimpleView.Neu
    public string LagerArtikel { get; set; } // WMS_ArtikelSimpleView.LagerArtikel
    public string Teilbar { get; set; } // WMS_ArtikelSimpleView.Teilbar
    public string LagerAktiv { get; set; } // WMS_ArtikelSimpleView.LagerAktiv
    public string LagerKleinerNull { get; set; } // WMS_ArtikelSimpleView.LagerKleinerNull
    /// <summary>
    /// The name keeps the view's spelling Midestbestand, and a rename would have to keep the column
    /// mapping intact.
    /// </summary>
    public decimal Midestbestand { get; set; } // WMS_ArtikelSimpleView.Midestbestand
    public decimal EkNetto { get; set; } // WMS_ArtikelSimpleView.EkNetto
    public decimal EbayPreis { get; set; } // WMS_ArtikelSimpleView.EbayPreis
    public string LagerVariation { get; set; } // WMS_ArtikelSimpleView.LagerVariation
    /// <summary>
    /// Nullable byte, so null and 0 are distinct states here.
    /// </summary>
    public byte? Delete { get; set; } // WMS_ArtikelSimpleView.Delete
    public DateTime? Mod { get; set; } // WMS_ArtikelSimpleView.Mod
    public decimal Packeinheit { get; set; } // WMS_ArtikelSimpleView.Packeinheit
    /// <summary>
    /// Vpe is byte?, while VpeWert is a decimal that is always present.
    /// </summary>
    public byte? Vpe { get; set; } // WMS_ArtikelSimpleView.Vpe
    public decimal VpeWert { get; set; } // WMS_ArtikelSimpleView.VpeWert
    public string Suchbegriffe { get; set; } // WMS_ArtikelSimpleView.Suchbegriffe
    public string Taric { get; set; } // WMS_ArtikelSimpleView.Taric
    public string Herkunftsland { get; set; } // WMS_ArtikelSimpleView.Herkunftsland
    /// <summary>
    /// Non-nullable, unlike VersandklasseId below, so every row carries a tax class id.
    /// </summary>
    public int SteuerklasseId { get; set; } // WMS_ArtikelSimpleView.SteuerklasseId
    public DateTime? Erstelldatum { get; set; } // WMS_ArtikelSimpleView.Erstelldatum
    public DateTime? Erscheinungsdatum { get; set; } // WMS_ArtikelSimpleView.Erscheinungsdatum
    public int? Sort { get; set; } // WMS_ArtikelSimpleView.Sort
    public int? VersandklasseId { get; set; } // WMS_ArtikelSimpleView.VersandklasseId
    /// <summary>
    /// Gewicht and ArtGewicht are separate decimal columns, and nothing here derives one from the
    /// other.
    /// </summary>
    public decimal ArtGewicht { get; set; } // WMS_ArtikelSimpleView.ArtGewicht
    public string Han { get; set; } // WMS_ArtikelSimpleView.Han
    public string Serie { get; set; } // WMS_ArtikelSimpleView.Serie
    public string Isbn { get; set; } // WMS_ArtikelSimpleView.Isbn
    public string UnNummer { get; set; } // WMS_ArtikelSimpleView.UnNummer
    public string Gefahrnr { get; set; } // WMS_ArtikelSimpleView.Gefahrnr
    public string Asin { get; set; } // WMS_ArtikelSimpleView.Asin
    /// <summary>
    /// EigenschaftKombiId, VaterArtikelId and StuecklisteId are non-nullable, so the view must
    /// supply a number for each row.
    /// </summary>
    public int EigenschaftKombiId { get; set; } // WMS_ArtikelSimpleView.EigenschaftKombiId
    public int VaterArtikelId { get; set; } // WMS_ArtikelSimpleView.VaterArtikelId
    /// <summary>
    /// IstVater is a non-nullable byte, whereas IstMindestbestand on the next line is byte? and may
    /// be null.
    /// </summary>
    public byte IstVater { get; set; } // WMS_ArtikelSimpleView.IstVater
    public byte? IstMindestbestand { get; set; } // WMS_ArtikelSimpleView.IstMindestbestand
    public decimal Abnahmeintervall { get; set; } // WMS_ArtikelSimpleView.Abnahmeintervall
    public int StuecklisteId { get; set; } // WMS_ArtikelSimpleView.StuecklisteId
    public string Upc { get; set; } // WMS_ArtikelSimpleView.Upc
    public int WarengruppeId { get; set; } // WMS_ArtikelSimpleView.WarengruppeId
    public string Epid { get; set; } // WMS_ArtikelSimpleView.Epid
    /// <summary>
    /// Mhd, Charge and NichtBestellbar are plain bytes here, unlike the DateTime? Mhd of
    /// WareneingangsarchivView.
    /// </summary>
    public byte Mhd { get; set; } // WMS_ArtikelSimpleView.Mhd
    public byte Charge { get; set; } // WMS_ArtikelSimpleView.Charge
    public byte NichtBestellbar { get; set; } // WMS_ArtikelSimpleView.NichtBestellbar
    public decimal AmazonVk { get; set; } // WMS_ArtikelSimpleView.AmazonVk
    /// <summary>
    /// PufferTyp may be null, while Puffer is a plain int.
    /// </summary>
    public byte? PufferTyp { get; set; } // WMS_ArtikelSimpleView.PufferTyp
    public int Puffer { get; set; } // WMS_ArtikelSimpleView.Puffer
    public byte ProzentualePreisStaffelAktiv { get; set; } // WMS_ArtikelSimpleView.ProzentualePreisStaffelAktiv
    public byte SeriennummernVerfolgung { get; set; } // WMS_ArtikelSimpleView.SeriennummernVerfolgung
    /// <summary>
    /// LetzterEk (decimal) and letzterEk (DateTime?) differ only in case; C# treats them as
    /// separate members, so the exact casing selects either the price or the date.
    /// </summary>
    public decimal LetzterEk { get; set; } // WMS_ArtikelSimpleView.LetzterEk
    public DateTime? letzterEk { get; set; } // WMS_ArtikelSimpleView.letzterEk
    public int ZustandId { get; set; } // WMS_ArtikelSimpleView.ZustandId
    public byte IstTeilmengenArtikel { get; set; } // WMS_ArtikelSimpleView.IstTeilmengenArtikel
    /// <summary>
    /// Laenge, Breite and Hoehe are stored decimals, and this class converts nothing.
    /// </summary>
    public decimal Laenge { get; set; } // WMS_ArtikelSimpleView.Laenge
    public decimal Breite { get; set; } // WMS_ArtikelSimpleView.Breite
    public decimal Hoehe { get; set; } // WMS_ArtikelSimpleView.Hoehe
}
