/*
 * Stores one licence log entry with a byte Typ, call and log text, and an optional date.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Lizenzlog : EfBaseEntity
    {
        public int LizenzlogId { get; set; }
        public byte Typ { get; set; }
        public string Aufruf { get; set; }
        public string Log { get; set; }
        public DateTime? Datum { get; set; }
    }
}
