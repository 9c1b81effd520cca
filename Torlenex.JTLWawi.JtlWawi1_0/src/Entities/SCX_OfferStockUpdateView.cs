/*
 * Entity combining an offer's channel, seller and shop with its stock figures: a local Quantity,
 * the LastUpdatedQuantity and a ChannelQuantity, with timestamps for when these changed.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferStockUpdateView : EfBaseEntity
{
    public int ChannelId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public long OfferId { get; set; }

    /// <summary>
    /// Quantity, LastUpdatedQuantity and ChannelQuantity are all nullable decimals, so code reading
    /// them must handle a missing figure.
    /// </summary>
    public decimal? Quantity { get; set; }

    public decimal? LastUpdatedQuantity { get; set; }

    public DateTime QuantityUpdatedAt { get; set; }

    public int? ProductId { get; set; }

    public int ShopId { get; set; }

    /// <summary>
    /// Mindestbestand and MaximalerBestand are non-nullable decimals, so unlike the quantities they
    /// always have a value.
    /// </summary>
    public decimal Mindestbestand { get; set;  }

    public decimal MaximalerBestand { get; set; }

    public decimal? ChannelQuantity { get; set; }

    public DateTime? ChannelQuantityUpdatedAt { get; set; }

    public string ChannelOfferId { get; set; }

    public byte Type { get; set; }
}
