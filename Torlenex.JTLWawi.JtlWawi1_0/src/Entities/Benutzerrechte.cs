/*
 * Per-user rights row with every column nullable, the key included, and the rights held as one
 * integer.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Benutzerrechte : EfBaseEntity
    {
        public int? BenutzerRechteId { get; set; } // kBenutzerRechte (Primary key)
        public int? BenutzerId { get; set; } // kBenutzer
        public int? Rechte { get; set; } // nRechte
        public byte[] Rowversion { get; set; }
    }
}
