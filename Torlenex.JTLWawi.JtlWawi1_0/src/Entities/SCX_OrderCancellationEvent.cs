/*
 * Entity for one order cancellation event, keyed by OrderCancellationEventId, carrying channel,
 * seller, request id, reason, a byte Type and a byte Count.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderCancellationEvent : EfBaseEntity
{
    public int OrderCancellationEventId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public string OrderCancellationRequestId { get; set; }

    public string Reason { get; set; }

    public byte Type { get; set; }

    public byte Count { get; set; }

    /// <summary>
    /// A new event starts with Count 0; as a byte, Count can only hold 0 to 255.
    /// </summary>
    public SCX_OrderCancellationEvent()
    {
        Count = 0;
    }
}
