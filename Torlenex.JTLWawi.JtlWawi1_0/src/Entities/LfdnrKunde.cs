/*
 * Holds a single nullable Nummer together with a row version byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LfdnrKunde : EfBaseEntity
    {
        public int? Nummer { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
