/*
 * Row keyed by a string of up to 128 characters, holding a cBroken string, an optional date and a
 * row version.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BrokenCls : EfBaseEntity
    {
        public string Broken { get; set; } // cBroken
        public System.DateTime? Datum { get; set; } // dDatum
        public string Key { get; set; } // cKey (Primary key) (length: 128)
        public byte[] Rowversion { get; set; }
    }
}
