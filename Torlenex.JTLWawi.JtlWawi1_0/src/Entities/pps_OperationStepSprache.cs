/*
 * Holds text for one OperationStepId and SpracheId pair with a row version. Those two keys are its
 * only identifiers.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_OperationStepSprache : EfBaseEntity
    {
        public int OperationStepId { get; set; }
        public int SpracheId { get; set; }
        public string Text { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual pps_OperationStep pps_OperationStep { get; set; }
    }
}
