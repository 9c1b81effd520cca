/*
 * Entity tracking one shipment of an order, linking OrderId to a LieferscheinId and its
 * DeliverySlip, and stamping creation and upload times.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once InconsistentNaming

public class SCX_OrderShipping : EfBaseEntity
{
    public int OrderShippingId { get; set; }

    public int OrderId { get; set; }

    public int LieferscheinId { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    /// <summary>
    /// UploadedAtUtc stays null until an upload time is set, while CreatedAtUtc is always present.
    /// </summary>
    public DateTime? UploadedAtUtc { get; set; }

    public byte Count { get; set; }

    /// <summary>
    /// Count starts at 0 for every new shipment and is limited to 0 to 255 as a byte.
    /// </summary>
    public SCX_OrderShipping()
    {
        Count = 0;
    }

    public virtual DeliverySlip DeliverySlip { get; set; }
}
