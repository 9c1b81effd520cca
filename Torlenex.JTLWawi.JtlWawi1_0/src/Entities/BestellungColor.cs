using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungColor : EfBaseEntity
    {
        public int ColorId { get; set; } // kColor (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
