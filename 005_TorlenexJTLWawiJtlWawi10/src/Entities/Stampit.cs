/*
 * A row with a nullable short Aktiv value and its row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Stampit : EfBaseEntity
    {
        public short? Aktiv { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
