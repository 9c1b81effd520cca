/*
 * Error log entity: a Zeitstempel, AppName and HostName, Information text, and nullable error
 * number, severity, line and state beside ErrorProcedure, ErrorMessage, LockStatus and
 * DeadlockGraph strings.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbErrorlog : EfBaseEntity
    {
        public int DbErrorlogId { get; set; } 
        public DateTime Zeitstempel { get; set; } 
        public string AppName { get; set; } 
        public string HostName { get; set; } 
        public string Information { get; set; } 
        /// <summary>
        /// These four ints are nullable, so a row may carry only text, with no numeric error
        /// details.
        /// </summary>
        public int? ErrorNumber { get; set; } 
        public int? ErrorSeverity { get; set; } 
        public int? ErrorLine { get; set; } 
        public int? ErrorState { get; set; } 
        public string ErrorProcedure { get; set; } 
        public string ErrorMessage { get; set; } 
        public string LockStatus { get; set; } 
        public string DeadlockGraph { get; set; } 
    }
}
