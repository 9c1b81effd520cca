/*
 * Stores one invoice log entry with invoice id, number, UTC time, byte log type, app name, Xml
 * bytes and current and previous row versions. Unlike the order and credit-note logs, it has no
 * type byte.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Logging_RechnungLog : EfBaseEntity
    {
        public int RechnungLogId { get; set; }
        public int RechnungId { get; set; }
        public string RechnungsNr { get; set; }
        public DateTime ErstelltUtc { get; set; }
        public byte LogTyp { get; set; }
        public string AppName { get; set; }
        public byte[] Xml { get; set; }
        public byte[] RowVersion { get; set; }
        public byte[] LastRowVersion { get; set; }
    }
}
