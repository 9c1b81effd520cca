/*
 * Links a VersandKonfigurationId and AttributId to a value. The value can be held as a string or
 * in one of three nullable typed members, and nothing here keeps those members in agreement.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandKonfigurationEigeneFelder:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersandKonfigurationId { get; set; }
        public int AttributId { get; set; }
        public string Wert { get; set; }
        public byte[] Rowversion { get; set; }
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
    }
}
