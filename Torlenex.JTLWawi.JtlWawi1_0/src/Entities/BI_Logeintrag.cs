/*
 * One log entry within a log session: its time, a byte severity, the message text and the sync
 * name it concerns.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_Logeintrag : EfBaseEntity
    {
        public int LogeintragId { get; set; } // kLogeintrag (Primary key)
        public int LogsitzungId { get; set; } // kLogsitzung
        public System.DateTime Zeitpunkt { get; set; } // dZeitpunkt
        public byte Schweregrad { get; set; } // nSchweregrad
        public string Meldung { get; set; } // cMeldung
        public string AbgleichName { get; set; } // cAbgleichName

        /// <summary>
        /// Navigation to the owning session; LogsitzungId holds that session's key.
        /// </summary>
        public virtual BI_Logsitzung BI_Logsitzung { get; set; } // FK_tBI_Logsitzung_tBI_Logeintrag
    }

}
