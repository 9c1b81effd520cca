/*
 * Holds one fee type with an internal and an external name, an integer type and the row's version
 * bytes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tgebuehrtyp
    public class Gebuehrtyp : EfBaseEntity
    {
        public int GebuehrtypId { get; set; } // GebuehrtypId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public string NameExtern { get; set; } // NameExtern (length: 255)
        /// <summary>
        /// Typ is a plain int, and the class gives its values no meaning.
        /// </summary>
        public int Typ { get; set; } // Typ
        public byte[] Rowversion { get; set; } // rowversion

        public Gebuehrtyp()
        {
        }
    }

}
