/*
 * Entity listing a shipped order item by internal ids, its external item id string and Quantity,
 * with an optional DeliveryNoteId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderShippingItemIdListView : EfBaseEntity
{
    public int OrderItemId { get; set; }

    public int AuftragPositionId { get; set; }

    public string OrderItemIdExternal { get; set; }

    public decimal Quantity { get; set; }

    public int OrderId { get; set; }

    /// <summary>
    /// DeliveryNoteId is nullable, so an item may not yet be linked to a delivery note.
    /// </summary>
    public int? DeliveryNoteId { get; set; }
}
