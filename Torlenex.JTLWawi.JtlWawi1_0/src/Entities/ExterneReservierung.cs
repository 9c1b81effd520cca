/*
 * Stores a reserved quantity of an article together with a type code. A navigation property links
 * it to its Product.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ExterneReservierung : EfBaseEntity
    {
        public int KeyId { get; set; } // KeyID (Primary key)
        public int ArtikelId { get; set; } // ArtikelID
        public int Typ { get; set; } // Typ
        public decimal Anzahl { get; set; } // Anzahl

        public virtual Product Product { get; set; }
    }
}
