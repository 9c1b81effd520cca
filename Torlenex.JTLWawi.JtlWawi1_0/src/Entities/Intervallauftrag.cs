/*
 * Holds an interval order row: an optional interval id, an optional start time and an eight-byte
 * row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Intervallauftrag : EfBaseEntity
    {
        public int? IntervallId { get; set; } // kIntervall
        public System.DateTime? Start { get; set; } // dStart
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
