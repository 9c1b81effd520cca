/*
 * Holds one flat row with everything about one article for one shop: ids of linked records, texts,
 * prices, stock and availability, weights and sizes, unit and base price data, parent and
 * combination ids, dates and status texts. Nothing here computes or checks values; each property
 * is set and read as is. Ints, decimals and bytes read 0 on a fresh instance, while strings and
 * Nullable fields read null.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_ArtikelView : EfBaseEntity
    {

        public int ArtikelId { get; set; }
        public int HerstellerId { get; set; }
        public int LieferstatusId { get; set; }
        public string Einheit { get; set; }
        public int EinheitId { get; set; }
        public int SteuerklasseId { get; set; }
        public int VpeEinheitId { get; set; }
        /// <summary>
        /// VersandklasseId is one of the few nullable ids; the other ids are plain ints that read 0
        /// when unset.
        /// </summary>
        public Nullable<int> VersandklasseId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public string Seo { get; set; }
        public string Beschreibung { get; set; }
        public string Anmerkung { get; set; }
        /// <summary>
        /// Lagerbestand, MwSt and Verfuegbar are nullable decimals, so a missing figure stays null
        /// rather than 0, while StandardpreisNetto, Uvp and the weights cannot be null.
        /// </summary>
        public Nullable<decimal> Lagerbestand { get; set; }
        public Nullable<decimal> MwSt { get; set; }
        public decimal StandardpreisNetto { get; set; }
        public decimal Mindestbestellmenge { get; set; }
        public string Barcode { get; set; }
        public string TopArtikel { get; set; }
        public decimal Gewicht { get; set; }
        public decimal Artikelgewicht { get; set; }
        public string Neu { get; set; }
        public string KurzBeschreibung { get; set; }
        public decimal Uvp { get; set; }
        /// <summary>
        /// These yes or no settings are stored as raw strings, as are Neu, TopArtikel, Teilbar,
        /// Aktiv, Inet and DelInet; no parsing happens here.
        /// </summary>
        public string LagerKleinerNull { get; set; }
        public string LagerVariation { get; set; }
        public string LagerBeachten { get; set; }
        public string Teilbar { get; set; }
        public decimal Packeinheit { get; set; }
        public string Vpe { get; set; }
        public decimal VpeWert { get; set; }
        public string VpeEinheit { get; set; }
        public string Suchbegriffe { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.DateTime> Erstellt { get; set; }
        /// <summary>
        /// Erscheinungsdatum is a string, unlike the DateTime? fields Erstellt, Mhd and
        /// ZulaufVerfuegbarAm, so it is not checked as a date.
        /// </summary>
        public string Erscheinungsdatum { get; set; }
        public string Han { get; set; }
        public string Serie { get; set; }
        public string Isbn { get; set; }
        public string Asin { get; set; }
        public string UnNummer { get; set; }
        public string Gefahrnr { get; set; }
        public string Taric { get; set; }
        /// <summary>
        /// IstVater is a byte and works together with VaterArtikelId and EigenschaftKombiId;
        /// nothing in the class keeps them consistent.
        /// </summary>
        public byte IstVater { get; set; }
        public int EigenschaftKombiId { get; set; }
        public int VaterArtikelId { get; set; }
        public decimal Abnahmeintervall { get; set; }
        public int StuecklisteId { get; set; }
        public string Upc { get; set; }
        public string Herkunftsland { get; set; }
        public string Epid { get; set; }
        public int WarengruppeId { get; set; }
        public Nullable<System.DateTime> Mhd { get; set; }
        public int MassEinheitId { get; set; }
        public decimal MassMenge { get; set; }
        public int GrundPreisEinheitId { get; set; }
        public decimal GrundpreisMenge { get; set; }
        public decimal Breite { get; set; }
        public decimal Hoehe { get; set; }
        public decimal Laenge { get; set; }
        public int LiefertageWennAusverkauft { get; set; }
        public int VerkaufsEinheitId { get; set; }
        public Nullable<System.DateTime> ZulaufVerfuegbarAm { get; set; }
        /// <summary>
        /// AutomatischeLiefertageberechnung and NichtRabattfaehig are bytes, not bools, so any
        /// value from 0 to 255 can be stored.
        /// </summary>
        public byte AutomatischeLiefertageberechnung { get; set; }
        public int Bearbeitungszeit { get; set; }
        public string Aktiv { get; set; }
        public string Inet { get; set; }
        public string DelInet { get; set; }
        /// <summary>
        /// PufferTyp may be null while Puffer is a plain int.
        /// </summary>
        public Nullable<byte> PufferTyp { get; set; }
        public int Puffer { get; set; }
        public Nullable<decimal> Verfuegbar { get; set; }
        public int ShopId { get; set; }
        public decimal ZulaufVerfuegbarMenge { get; set; }
        public int LiefArtikelId { get; set; }
        public decimal LiefArtikelLagerbestand { get; set; }
        public int Lieferzeit { get; set; }
        public byte NichtRabattfaehig { get; set; }
        public int GoogleCondition { get; set; }

        public DbeS_ArtikelView() {
        }
    }
}
