/*
 * Holds one serial number string under a LieferavisPosition. Its parent's LieferavisSeriennummers
 * set is the other end of this navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferavisSeriennummer : EfBaseEntity
    {
        public int LieferavisSeriennummerId { get; set; }
        public int LieferavisPositionId { get; set; }
        public string Seriennummer { get; set; }
        public virtual LieferavisPosition LieferavisPosition { get; set; }
    }
}
