/*
 * Describes an external marketplace listing by item id, seller, listing type, quantities, prices,
 * VAT and times; it extends no other interface.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IAlienItem
    {
        decimal? BuyItNowPrice { get; set; }
        string CurrencyId { get; set; }
        DateTime? EndTime { get; set; }
        /// <summary>
        /// ItemId is a string here, while IAttributeSetArray uses an int and IMapItem a long for
        /// theirs.
        /// </summary>
        string ItemId { get; set; }
        int AlienItemId { get; set; }
        int? EbayuserId { get; set; }
        string ListingType { get; set; }
        int Quantity { get; set; }
        int QuantityAvailable { get; set; }
        string SKU { get; set; }
        /// <summary>
        /// The SS_ properties are nullable, so a listing without bid data leaves them null.
        /// </summary>
        int? SS_BidCount { get; set; }
        int? SS_BidderCount { get; set; }
        decimal? SS_CurrentPrice { get; set; }
        string SS_HighBidderUserId { get; set; }
        decimal StartPrice { get; set; }
        DateTime? StartTime { get; set; }
        byte? Status { get; set; }
        string Title { get; set; }
        string UserId { get; set; }
        decimal VatPercent { get; set; }
    }
}
