using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsOptionen : EfBaseEntity
    {
        public string Name { get; set; } // cName (length: 50)
        public string Wert { get; set; } // cWert (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
