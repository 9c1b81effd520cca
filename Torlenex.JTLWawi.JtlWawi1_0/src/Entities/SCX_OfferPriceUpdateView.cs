/*
 * Entity giving, for each offer, its channel (ChannelId and Channel name), SellerId, the
 * ChannelOfferId string, a byte Type and the HashPreis string used alongside price data.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferPriceUpdateView : EfBaseEntity
{
    public int ChannelId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public long OfferId { get; set; }

    /// <summary>
    /// ProductId is nullable, so a row can have an OfferId without any product.
    /// </summary>
    public int? ProductId { get; set; }

    public int ShopId { get; set; }

    public string ChannelOfferId { get; set; }

    public byte Type { get; set; }

    public string HashPreis { get; set; }
}
