/*
 * A named entry whose LieferantId is nullable, so a row need not point to any supplier.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferantSperre : EfBaseEntity
    {
        public int? LieferantId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
