/*
 * Pairs a supplier id with one Iso string and a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferantErlaubteLieferlaender : EfBaseEntity
    {
        public int LieferantId { get; set; }
        public string Iso { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
