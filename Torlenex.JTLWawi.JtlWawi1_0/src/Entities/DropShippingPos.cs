/*
 * Links one BestellPosId to one LieferantenBEstellungPosId. Both are non-nullable ints, so an
 * unset link reads 0.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DropShippingPos : EfBaseEntity
    {
        public int BestellPosId { get; set; }
        public int LieferantenBEstellungPosId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
