/*
 * Entity giving payment state for an order, with its SellerId, external order id and string
 * ChannelId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderPaymentView : EfBaseEntity
{
    public int OrderId { get; set; }

    public string SellerId { get; set; }

    public string OrderIdExternal { get; set; }

    /// <summary>
    /// PaymentComplete is a nullable bool, so true, false and unknown are three distinct states.
    /// </summary>
    public bool? PaymentComplete { get; set; }

    public DateTime? PaymentDate { get; set; }

    public string ChannelId { get; set; }
}
