/*
 * Stores one log entry for an order with its id, number and optional byte type. It also holds a
 * UTC creation time, a byte log type, the app name, and Xml as raw bytes with current and previous
 * row versions.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Logging_AuftragLog : EfBaseEntity
    {
        public int AuftragLogId { get; set; }
        public int AuftragId { get; set; }
        public string AuftragsNr { get; set; }
        public byte? AuftragType { get; set; }
        public DateTime ErstelltUtc { get; set; }
        public byte LogTyp { get; set; }
        public string AppName { get; set; }
        public byte[] Xml { get; set; }
        public byte[] RowVersion { get; set; }
        public byte[] LastRowVersion { get; set; }
    }
}
