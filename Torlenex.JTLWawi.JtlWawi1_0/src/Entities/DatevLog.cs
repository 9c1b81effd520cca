/*
 * Log entity that records, for a BelegId and FirmaId, a FehlerMessage, a status int, an
 * UebertragungsDatum, a DatevBelegTyp, a LogLocation, JsonData and an optional DatevDocumentId
 * Guid.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DatevLog : EfBaseEntity
    {
        public int DatevLogId { get; set; } 
        public int BelegId { get; set; } 
        public int FirmaId { get; set; } 
        public string FehlerMessage { get; set; } 
        /// <summary>
        /// The status and the date are nullable, so a row can leave both unset.
        /// </summary>
        public int? DatevUebertragungsStatus { get; set; } 
        public DateTime? UebertragungsDatum { get; set; } 
        public int DatevBelegTyp { get; set; } 
        public string LogLocation { get; set; } 
        public string JsonData { get; set; } 
        public byte[] Rowversion { get; set; }
        public Guid? DatevDocumentId { get; set; }
    }
}
