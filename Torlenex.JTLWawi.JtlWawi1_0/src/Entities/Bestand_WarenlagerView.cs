/*
 * View row carrying only a warehouse id, with no further columns mapped.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Bestand_WarenlagerView : EfBaseEntity // rev.eng.ignore
    {
        public int WarenLagerId { get; set; } // kWarenlager

    }
}
