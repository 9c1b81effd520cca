/*
 * Entity describing one sales channel offer: its channel, seller, shop and category, stock
 * quantities and timestamps, status, listing state, hashes and price-update support.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_SalesChannelOfferView : EfBaseEntity
{
    public long OfferId { get; set; }

    public int CategoryId { get; set; }

    /// <summary>
    /// Quantity, LastUpdatedQuantity and ChannelQuantity are nullable decimals, while
    /// Mindestbestand and MaximalerBestand always have values.
    /// </summary>
    public decimal? Quantity { get; set; }

    public decimal? LastUpdatedQuantity { get; set; }

    /// <summary>
    /// QuantityUpdatedAt is always set, but ChannelQuantityUpdatedAt is nullable.
    /// </summary>
    public DateTime QuantityUpdatedAt { get; set; }

    public byte Status { get; set; }

    public int? ProductId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public int ShopId { get; set; }

    public int ChannelId { get; set; }

    public string Category { get; set; }

    public decimal Mindestbestand { get; set;  }

    public decimal MaximalerBestand { get; set;  }

    public decimal? ChannelQuantity { get;set; }

    public DateTime? ChannelQuantityUpdatedAt { get; set; }

    public string ChannelOfferId { get; set; }
    
    /// <summary>
    /// ParentOfferId is a non-nullable long, so every row carries a value for it.
    /// </summary>
    public long ParentOfferId { get; set; }

    /// <summary>
    /// IsListed is a nullable bool, allowing true, false or unknown.
    /// </summary>
    public bool? IsListed { get; set; }

    public string Gtin { get; set; }

    /// <summary>
    /// Hash and HashPreis are kept as two separate strings.
    /// </summary>
    public string Hash { get; set; }

    public string HashPreis { get; set; }

    public int Aktion { get; set; }

    public bool PriceUpdatesSupported { get; set; }
}
