/*
 * Entity describing a cancelled order by its int OrderId, channel, seller, ExternalOrderId string
 * and CancelReason text.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderCancellationView : EfBaseEntity
{
    public int OrderId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public string ExternalOrderId { get; set; }

    public string CancelReason { get; set; }
}
