/*
 * Describes a found listing keyed by a long ItemId, with JSON data held both as bytes and as a
 * string, and an optional link to a search string record.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IMapItem
    {
        /// <summary>
        /// JsonDataBin and JsonDataString are independent properties, and nothing here keeps them
        /// in step.
        /// </summary>
        byte[] JsonDataBin { get; set; }
        string JsonDataString { get; set; }
        string Currency { get; set; }
        int? EbayuserId { get; set; }
        DateTime? EndTime { get; set; }
        long ItemId { get; set; }
        string ListingType { get; set; }
        int? MapItemSuchStringId { get; set; }
        decimal? CurrentPrice { get; set; }
        int? Quantity { get; set; }
        string Sku { get; set; }
        string Title { get; set; }
    }
}
