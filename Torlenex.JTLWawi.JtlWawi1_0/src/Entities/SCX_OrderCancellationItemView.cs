/*
 * Entity giving one cancelled item as an int OrderId, a string OrderItemId and a decimal Quantity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderCancellationItemView : EfBaseEntity
{
    public int OrderId { get; set; }

    public string OrderItemId { get; set; }

    public decimal Quantity { get; set; }
}
