/*
 * Read shape for a pending inbound shipping notification, carrying the order, inbound and
 * notification ids and numbers plus a note; LieferscheinId is nullable, so a row may have none.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantPendingInboundShippingNotificationView : EfBaseEntity
{
   
    public int? LieferscheinId { get; set; }
    public int LieferantenBestellungId { get; set; }
    public string MerchantInboundNumber { get; set; }
    public string InboundId { get; set; }
    public string InboundShippingNotificationId { get; set; }
    public string MerchantShippingNotificationNumber { get; set; }
    public string Note { get; set; }


}

}
