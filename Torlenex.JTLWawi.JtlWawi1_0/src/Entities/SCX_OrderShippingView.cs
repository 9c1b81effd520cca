/*
 * Entity describing one shipment to report, linking OrderShippingId, OrderId, AuftragId and
 * DeliveryNoteId with seller, external order id and channel.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderShippingView : EfBaseEntity
{
    public int OrderShippingId { get; set; }

    public int OrderId { get; set; }

    public int AuftragId { get; set; }

    public string SellerId { get; set; }

    public string OrderIdExternal { get; set; }

    /// <summary>
    /// ShippingComplete is a nullable bool, giving true, false or unknown.
    /// </summary>
    public bool? ShippingComplete { get; set; }

    public string ChannelId { get; set; }

    public int DeliveryNoteId { get; set; }
}
