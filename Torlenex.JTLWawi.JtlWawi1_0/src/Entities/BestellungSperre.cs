/*
 * Order lock row with a nullable order id, an unbounded name and a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungSperre : EfBaseEntity
    {
        public int? BestellungId { get; set; } // kBestellung
        public string Name { get; set; } // cName (length: 1073741823)
        public byte[] Rowversion { get; set; }
    }
}
