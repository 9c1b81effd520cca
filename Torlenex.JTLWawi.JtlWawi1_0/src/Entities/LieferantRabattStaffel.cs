/*
 * Holds one tier row with a supplier id, a decimal Ab threshold and a decimal Rabatt; nothing here
 * checks tier order or overlap.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferantRabattStaffel : EfBaseEntity
    {
        public int LieferantStaffelPreisId { get; set; }
        public int LieferantId { get; set; }
        public decimal Ab { get; set; }
        public decimal Rabatt { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
