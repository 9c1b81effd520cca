/*
 * Pairs an operation key with a label key and a reference to that operation, with no separate
 * identifier.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_OperationLabel : EfBaseEntity
    {
        public int OperationId { get; set; }
        public int LabelId { get; set; }
        public virtual pps_Operation pps_Operation { get; set; }
    }
}
