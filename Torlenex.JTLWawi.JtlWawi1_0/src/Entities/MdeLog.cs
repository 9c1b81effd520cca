/*
 * Holds one log entry with date, user, text, view, time, level, session and server.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MdeLog : EfBaseEntity 
    {
        /// <summary>
        /// Only MdeLogId is required; every other value, including the date, may be null.
        /// </summary>
        public int MdeLogId { get; set; }
        public int? LogId { get; set; }
        public DateTime? Datum { get; set; }
        public int? BenutzerId { get; set; }
        public string Log { get; set; }
        public string View { get; set; }
        public int? Time { get; set; }
        public int? LogLevel { get; set; }
        public string SessionId { get; set; }
        public string Server { get; set; }

        public MdeLog()
        {
        }
    }
}
