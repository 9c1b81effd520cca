/*
 * Log row for a position: BenutzerLogId, Log and ActionLog, followed by every scalar column of
 * Verkauf_AuftragPosition, from ArtNr and the amounts through the tax ids, the fixed totals,
 * Rowversion and Fnsku. It has none of the position's navigation properties or collections. Its
 * constructor sets nothing, so Reserviert, Sort and HatUpload keep their CLR defaults, the same
 * values the position constructor assigns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionLog : EfBaseEntity
    {
        public int AuftragPositionLogId { get; set; }
        public int? BenutzerLogId { get; set; }
        public DateTime Log { get; set; }
        public int ActionLog { get; set; }
        public int AuftragPositionId { get; set; }
        public int? ArtikelId { get; set; }
        public int AuftragId { get; set; }
        public string ArtNr { get; set; }
        public bool Reserviert { get; set; }
        public string Name { get; set; }
        public string Hinweis { get; set; }
        /// <summary>
        /// Anzahl and the price fields are decimal, so fractional amounts are kept without
        /// floating-point rounding.
        /// </summary>
        public decimal Anzahl { get; set; }
        public decimal EkNetto { get; set; }
        public decimal VkNetto { get; set; }
        public decimal Rabatt { get; set; }
        public decimal MwSt { get; set; }
        public int Sort { get; set; }
        public string NameStandard { get; set; }
        public int? SteuerklasseId { get; set; }
        public byte Type { get; set; }
        public string Einheit { get; set; }
        public bool HatUpload { get; set; }
        public int? KonfigVaterId { get; set; }
        public int? KonfigItemId { get; set; }
        public int? AmazonBestellungPosId { get; set; }
        public int? AuftragStuecklisteId { get; set; }
        public int? EbayTransactionId { get; set; }
        public decimal Faktor { get; set; }
        public int? SteuerschluesselId { get; set; }
        public decimal? WertNettoGesamtFixiert { get; set; }
        public decimal? WertBruttoGesamtFixiert { get; set; }
        public byte[] Rowversion { get; set; }
        public string Fnsku { get; set; }

        public Verkauf_AuftragPositionLog()
        {
        }
    }
}
