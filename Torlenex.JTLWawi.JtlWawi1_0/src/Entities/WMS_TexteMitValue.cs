/*
 * Stores text values per SessionIdId, BenutzerId and TextId, together with a nullable Zeitstempel
 * and a Rowversion.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_TexteMitValue : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int? SessionIdId { get; set; }
        public int? BenutzerId { get; set; }
        public int? TextId { get; set; }
        public DateTime? Zeitstempel { get; set; }
        /// <summary>
        /// The string slots are Value11, Value21 and Value3 to Value5, while Value1 and Value2
        /// below are int?, so Value1 and Value11 are different fields of different types.
        /// </summary>
        public string Value11 { get; set; }
        public string Value21 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }
        public int? Value1 { get; set; }
        public int? Value2 { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
