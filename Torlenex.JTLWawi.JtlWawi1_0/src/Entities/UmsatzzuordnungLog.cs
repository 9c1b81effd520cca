/*
 * Log row with a timestamp and a text payload in Daten, whose declared length is the largest
 * 32-bit int.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class UmsatzzuordnungLog : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UmsatzzuordnungLogId { get; set; } // UmsatzzuordnungLog.ID (Primary key)
        public DateTime Datum { get; set; } // Datum
        public string Daten { get; set; } // Daten (length: 2147483647)
    }
}
