/*
 * Entity for one line of an order, holding both an integer OrderItemId1 and a string OrderItemId,
 * offer and shipping details, a remaining quantity and status flags, and navigations to its
 * SCX_Order and an optional Verkauf_AuftragPosition.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once InconsistentNaming

public class SCX_OrderItem : EfBaseEntity
{
    public int OrderItemId1 { get; set; }

    public int OrderId { get; set; }

    public string OrderItemId { get; set; }

    public string Type { get; set; }

    /// <summary>
    /// OfferId, both estimated dates and AuftragPositionId are nullable, so an item can exist
    /// before any of these are known.
    /// </summary>
    public long? OfferId { get; set; }

    public DateTime? EstimatedShippingDate { get; set; }

    public DateTime? EstimatedDeliveryDate { get; set; }

    public string ShippingGroup { get; set; }

    public int? AuftragPositionId { get; set; }

    public decimal RemainingQuantity { get; set; }

    public string ChannelOfferId { get; set; }

    public string ItemStatus { get; set; }

    public bool RefundUpload { get; set; }

    public byte ItemPaymentStatus { get; set; }

    public bool RecalculateTax { get; set; }

    /// <summary>
    /// A new item starts with RefundUpload false, ItemPaymentStatus 0 and RecalculateTax false.
    /// </summary>
    public SCX_OrderItem()
    {
        RefundUpload = false;
        ItemPaymentStatus = 0;
        RecalculateTax = false;
    }

    public virtual SCX_Order SCX_Order { get; set; }
    /// <summary>
    /// The related position is reached through AuftragPositionId, which is nullable, so this
    /// navigation may be empty.
    /// </summary>
    public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; }
}
