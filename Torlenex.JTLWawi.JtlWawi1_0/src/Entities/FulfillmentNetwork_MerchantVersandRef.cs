/*
 * Entity tying a VersandId and LieferscheinId to an OutboundShippingNotificationId string. It
 * holds the owner, creation and optional update times, a RowVersion byte array, and navigations to
 * the DeliverySlip and ShipmentPackage objects.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantVersandRef : EfBaseEntity
{
    public int MerchantVersandRefId { get; set; }
    public int VersandId { get; set; } // kVersand
    public int LieferscheinId { get; set; } // kLieferschein
    public DateTimeOffset CreatedAt { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }
    public string OwnerId { get; set; }
    public string OutboundShippingNotificationId { get; set; }
    public byte[] RowVersion { get; set; }


    public virtual DeliverySlip DeliverySlip { get; set; }
    public virtual ShipmentPackage ShipmentPackage { get; set; }


}

}
