/*
 * Entity mapping a ReturnReasonId and its text to an RmGrundId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ReturnReasonView : EfBaseEntity
{
    public int ReturnReasonId { get; set; }

    public int RmGrundId { get; set; }

    public string ReturnReason { get; set; }
}
