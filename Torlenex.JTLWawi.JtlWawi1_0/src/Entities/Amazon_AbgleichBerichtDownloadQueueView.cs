/*
 * Row holder with the Amazon_BerichtDownloadQueue columns plus Pfad, Berichtstyp and UserId, which
 * also appear on Amazon_Berichtsanfrage.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBerichtDownloadQueueView : EfBaseEntity
    {
        public int BerichtDownloadQueueId { get; set; }
        public int BerichtsanfrageId { get; set; }
        public string DocumentId { get; set; }
        public DateTime ErstelltUtc { get; set; }
        /// <summary>
        /// Non-nullable int, so it is 0 when unset.
        /// </summary>
        public int Count { get; set; }
        public string Pfad { get; set; }
        public string Berichtstyp { get; set; }
        public int UserId { get; set; }
    }
}
