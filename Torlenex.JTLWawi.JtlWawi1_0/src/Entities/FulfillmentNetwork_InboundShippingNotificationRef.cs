/*
 * Entity pairing a LieferavisId with an InboundShippingNotificationId string and owner, plus a
 * navigation to the Lieferavi object; UpdatedAt stays null until set.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_InboundShippingNotificationRef:EfBaseEntity
{

    public int LieferavisId { get; set; }
    public string InboundShippingNotificationId { get; set; }
    public string OwnerId { get; set; }
    public DateTimeOffset CreatedAt { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }


    public virtual Lieferavi Lieferavi { get; set; }

    }

}
