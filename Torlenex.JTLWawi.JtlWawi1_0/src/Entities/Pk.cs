/*
 * Entity row with a name, a nullable number, a Changed string and a row-version byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pk : EfBaseEntity {
        public string Name { get; set; }
        public int? Nummer { get; set; }
        public string Changed { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
