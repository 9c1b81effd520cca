/*
 * Holds shipment counts and a date for one BestellungId. Every member except that id is nullable,
 * and Rowversion is kept as raw bytes.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandInfo:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int? AnzahlVersendetePakete { get; set; }
        public int? AnzahlPakete { get; set; }
        public DateTime? Versanddatum { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
