/*
 * Log entry that belongs to one Ebay_EbayAbgleichLogsitzung through EbayAbgleichLogsitzungId and
 * the navigation at the end. That session class holds these entries in a HashSet created by its
 * constructor.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_EbayAbgleichLogeintrag : EfBaseEntity
    {
        public int EbayAbgleichLogeintragId { get; set; }
        public int EbayAbgleichLogsitzungId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset entry reads DateTime.MinValue.
        /// </summary>
        public DateTime Zeitpunkt { get; set; }
        /// <summary>
        /// Schweregrad and Vorgang are bytes, so their meaning comes from whatever writes them and
        /// not from this class.
        /// </summary>
        public byte Schweregrad { get; set; }
        public string Meldung { get; set; }
        public int EbayUserId { get; set; }
        public int SiteId { get; set; }
        public int ItemId { get; set; }
        public byte Vorgang { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual Ebay_EbayAbgleichLogsitzung Ebay_EbayAbgleichLogsitzung { get; set; }
    }
}
