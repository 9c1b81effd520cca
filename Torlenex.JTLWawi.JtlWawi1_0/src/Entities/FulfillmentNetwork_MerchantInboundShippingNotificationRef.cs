/*
 * Entity tying a LieferscheinId to an InboundShippingNotificationId string with a creation time,
 * plus a navigation to the DeliverySlip object; it has no update time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantInboundShippingNotificationRef : EfBaseEntity
{
    public int MerchantInboundShippingNotificationRefId { get; set; }
    public int LieferscheinId { get; set; } // kLieferschein
    public DateTimeOffset CreatedAt { get; set; }
    public string InboundShippingNotificationId { get; set; }

    public virtual DeliverySlip DeliverySlip { get; set; }


}

}
