/*
 * Entity for one refund on an order item, with channel, seller, string order and item ids,
 * Quantity, Reason, the Refund amount and its currency.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_RefundView : EfBaseEntity
{
    public int OrderItemId1 { get; set; }

    public string Channel { get; set; }

    public int RefundId { get; set; }

    public string SellerId { get; set; }

    public string OrderId { get; set; }

    public string OrderItemId {  get; set; }

    public decimal Quantity { get; set; }

    public string Reason { get; set; }

    public decimal Refund { get; set; }

    public string RefundCurrency { get; set; }

    /// <summary>
    /// RefundUpload is the same flag name as on SCX_OrderItem.
    /// </summary>
    public bool RefundUpload { get; set; }
}
