/*
 * Entity giving, per AuftragId and DeliveryNoteId, the outgoing tracking number and carrier, an
 * optional ShippedAt time and the return tracking number and carrier.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
// ReSharper disable InconsistentNaming

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderShippingItemView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public string TrackingNumber { get; set; }

    public string Carrier { get; set; }

    public int DeliveryNoteId { get; set; }

    /// <summary>
    /// ShippedAt is nullable, so a row can exist before any shipping time is known.
    /// </summary>
    public DateTime? ShippedAt { get; set; }

    public string ReturnTrackingNumber { get; set; }

    public string ReturnCarrier { get; set; }
}
