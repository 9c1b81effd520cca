/*
 * Ties an ArtikelId to a ZustandId with an optional rejects ratio and a disassembly flag. It also
 * holds navigations to the production item and the state.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_ProdCondition : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public int ZustandId { get; set; }
        public byte[] Rowversion { get; set; }
        public decimal? RejectsRatio { get; set; }
        public bool ForDisassembly { get; set; }
        public virtual pps_ProdItem pps_ProdItem { get; set; }
        public virtual State State { get; set; }

        public pps_ProdCondition()
        {
            // This equals the bool default, so a new instance is unchanged by the assignment.
            ForDisassembly = false;
        }
    }
}
