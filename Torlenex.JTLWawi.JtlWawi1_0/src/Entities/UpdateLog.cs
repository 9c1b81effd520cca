/*
 * Log entry for a module, holding a timestamp, an integer severity, the acting user id and a
 * message capped at 4000 characters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class UpdateLog : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UpdateLogId { get; set; } // UpdateLog.ID (Primary key)
        public string Modul { get; set; } // Modul (length: 255)
        public DateTime Zeitstempel { get; set; } // Zeitstempel
        public int Schweregrad { get; set; } // Schweregrad
        public int BenutzerId { get; set; } // BenutzerId
        public string Meldung { get; set; } // Meldung (length: 4000)
    }
}
