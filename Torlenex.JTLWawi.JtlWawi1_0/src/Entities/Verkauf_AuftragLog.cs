/*
 * Holds one log row for an Auftrag: the log fields BenutzerLogId, Log and ActionLog, then a flat
 * copy of Auftrag columns such as number, customer, currency, shipping, payment and status fields,
 * and a Rowversion. It has no navigation properties, so related rows can be reached only through
 * the stored ids. The constructor presets two values, and every other property keeps its CLR
 * default until it is set.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragLog : EfBaseEntity
    {
        /// <summary>
        /// This id belongs to the log row itself and is separate from AuftragId, so one Auftrag can
        /// appear in many log rows.
        /// </summary>
        public int AuftragLogId { get; set; }
        /// <summary>
        /// Nullable, unlike BenutzerId below, so a log row can be stored with no BenutzerLogId.
        /// </summary>
        public int? BenutzerLogId { get; set; }
        public DateTime Log { get; set; }
        public int ActionLog { get; set; }
        public int AuftragId { get; set; }
        public int BenutzerId { get; set; }
        public int? KundeId { get; set; }
        public string AuftragsNr { get; set; }
        public byte Type { get; set; }
        public DateTime Erstellt { get; set; }
        public int? ShopauftragId { get; set; }
        public byte Beschreibung { get; set; }
        public string Inet { get; set; }
        public string Waehrung { get; set; }
        /// <summary>
        /// Faktor is a non-nullable decimal, so it reads 0 rather than null until it is set. The
        /// same holds for ZusatzGewicht, VersandlandWaehrungFaktor and Finanzierungskosten.
        /// </summary>
        public decimal Faktor { get; set; }
        public int? ShopId { get; set; }
        public int FirmaHistoryId { get; set; }
        public int? PlattformId { get; set; }
        public int SpracheId { get; set; }
        public string ExterneAuftragsnummer { get; set; }
        public int? Steuereinstellung { get; set; }
        public string EbayUsername { get; set; }
        public string ShopZahlungsmodul { get; set; }
        public bool HatUpload { get; set; }
        public decimal ZusatzGewicht { get; set; }
        public string VersandlandIso { get; set; }
        public string VersandlandBundeslandKuerzel { get; set; }
        public string VersandlandWaehrung { get; set; }
        public decimal VersandlandWaehrungFaktor { get; set; }
        public int? VersandArtId { get; set; }
        public int? ZahlungszielTage { get; set; }
        public DateTime? VoraussichtlichesLieferdatum { get; set; }
        public DateTime? Auslieferdatum { get; set; }
        public decimal? Skonto { get; set; }
        public int? SkontoTage { get; set; }
        public int? VorgangsstatusId { get; set; }
        public bool Storno { get; set; }
        public int KomplettAusgeliefert { get; set; }
        public int LieferPrioritaet { get; set; }
        public bool PremiumVersand { get; set; }
        public int? RueckhaltegrundId { get; set; }
        public int? ZahlungsartId { get; set; }
        public int? WarenlagerId { get; set; }
        /// <summary>
        /// IstExterneRechnung and IstReadOnly are bytes, not bools like Storno or Archiv, so
        /// readers compare them with numbers instead of testing true or false.
        /// </summary>
        public byte IstExterneRechnung { get; set; }
        public byte IstReadOnly { get; set; }
        public int? MaxLiefertage { get; set; }
        public string OutboundId { get; set; }
        public int? FulfillmentLieferantId { get; set; }
        public string UstId { get; set; }
        public bool Archiv { get; set; }
        public bool Reserviert { get; set; }
        public int? Debitorennr { get; set; }
        public byte AuftragStatus { get; set; }
        public string KundenAuftragsnummer { get; set; }
        public string AmazonServiceLevel { get; set; }
        public DateTime? ExternesErstelldatum { get; set; }
        public int? FarbeId { get; set; }
        public decimal Finanzierungskosten { get; set; }
        public int? AuftragQuelleId { get; set; }
        public int? AuftragQuelleAktion { get; set; }
        public int? ArtikelKartonId { get; set; }
        /// <summary>
        /// Carried as a raw byte array; nothing in this class reads it or compares it.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public string KundenNr { get; set; }
        public int? KundengruppeId { get; set; }
        public DateTime? AuslieferungAb { get; set; }
        public int? AmazonUserId { get; set; }
        public string KundeUstId { get; set; }
        public bool Pending { get; set; }
        public int BenutzerErstelltId { get; set; }

        public Verkauf_AuftragLog()
        {
            // Steuereinstellung is int?, so without this line a new row would hold null; here it
            // starts at 0. Setting Pending to false only repeats the CLR default.
            this.Steuereinstellung = 0;
            this.Pending = false;
        }
    }
}
