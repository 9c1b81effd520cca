/*
 * Entity pairing an order item's int OrderItemId and OrderId with its AuftragId, an optional
 * AuftragPositionId and a RecalculateTax flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderItemView : EfBaseEntity
{
    public int OrderItemId { get; set; }

    public int OrderId { get; set; }

    public int AuftragId { get; set; }

    public int? AuftragPositionId { get; set; }

    public bool RecalculateTax { get; set; }
}
