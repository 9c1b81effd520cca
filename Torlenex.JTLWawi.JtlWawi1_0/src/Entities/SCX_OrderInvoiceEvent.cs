/*
 * Entity for one invoice event on an order, linking ShopId and AuftragId to a string OrderId,
 * InvoiceNumber, Channel and a DocumentId valid until DocumentExpiresAt.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderInvoiceEvent : EfBaseEntity
{
    public int OrderInvoiceEventId { get; set; }

    public int ShopId { get; set; }

    public int AuftragId { get; set; }

    public string OrderId { get; set; }

    public string InvoiceNumber { get; set; }

    public string Channel { get; set; }

    public string DocumentId { get; set; }

    /// <summary>
    /// DocumentExpiresAt is non-nullable, so every event row must carry an expiry time.
    /// </summary>
    public DateTime DocumentExpiresAt { get; set; }

    public byte Type { get; set; }

    public byte Count { get; set; }

    /// <summary>
    /// Count starts at 0 for each new event and, being a byte, stays within 0 to 255.
    /// </summary>
    public SCX_OrderInvoiceEvent()
    { 
        Count = 0;
    }
}
