/*
 * Mirrors the order log for credit notes. It carries the credit-note id, number and optional byte
 * type together with the UTC time, log type, app name, Xml bytes and both row versions.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Logging_GutschriftLog : EfBaseEntity
    {
        public int GutschriftLogId { get; set; }
        public int GutschriftId { get; set; }
        public string GutschriftNr { get; set; }
        public byte? GutschriftType { get; set; }
        public DateTime ErstelltUtc { get; set; }
        public byte LogTyp { get; set; }
        public string AppName { get; set; }
        public byte[] Xml { get; set; }
        public byte[] RowVersion { get; set; }
        public byte[] LastRowVersion { get; set; }
    }
}
