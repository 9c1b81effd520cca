/*
 * Default warehouse target per demand basis: the key is the demand basis id, the warehouses are
 * held as one unbounded string, plus a timestamp.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Beschaffung_BestellvorschlagVorlageStandardZielbereich : EfBaseEntity
    {
        public int BedarfsgrundlageId { get; set; } // kBedarfsgrundlage (Primary key)
        public string Warenlager { get; set; } // cWarenlager (length: 1073741823)
        public System.DateTime TimeStamp { get; set; } // dTimeStamp
        public byte[] Rowversion { get; set; }
    }
}
