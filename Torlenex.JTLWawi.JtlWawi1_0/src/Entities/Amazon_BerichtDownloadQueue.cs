/*
 * Entity for one download entry of an Amazon_Berichtsanfrage, reached both by BerichtsanfrageId
 * and by the virtual navigation property; the parent lists these in Amazon_BerichtDownloadQueues.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BerichtDownloadQueue : EfBaseEntity
    {
        public Amazon_BerichtDownloadQueue()
        {
            // Explicit start value of 0 for new entries.
            Count = 0;
        }

        public int BerichtDownloadQueueId { get; set; }
        public int BerichtsanfrageId { get; set; }
        public string DocumentId { get; set; }
        public DateTime ErstelltUtc { get; set; }
        public int Count { get; set; }
        public virtual Amazon_Berichtsanfrage Amazon_Berichtsanfrage { get; set; }
    }
}
