/*
 * Queue entry keyed by DruckQueueId, and every other column is nullable. A new instance therefore
 * has no timestamp, user, status or location until they are set.
 */
using System;
using  Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DruckQueue : EfBaseEntity
    {
        public int DruckQueueId { get; set; }
        public DateTime? Zeitstempel { get; set; }
        public int? BenutzerId { get; set; }
        public byte? Status { get; set; }
        public int? LhmId { get; set; }
        public int? WarenlagerPlatzId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
