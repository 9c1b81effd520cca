/*
 * Stores whether usage statistics are active for a user id. The timestamp is a DateTimeOffset, so
 * it keeps its UTC offset, and a row version is included.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class UsageStatisticsActive : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UsageStatisticsActiveId { get; set; } // UsageStatisticsActive.ID (Primary key)
        public bool Active { get; set; } // Active
        public int BenutzerId { get; set; } // BenutzerId
        public DateTimeOffset TimeStamp { get; set; } // TimeStamp
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
    }
}
