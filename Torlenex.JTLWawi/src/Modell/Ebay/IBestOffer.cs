/*
 * Describes a best offer on a listing, with the buyer's price, quantity and message and the
 * seller's counter offer; it does not extend IEntity.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IBestOffer
    {
        string BestOfferId { get; set; }
        string CounterMessage { get; set; }
        int? CounterQuantity { get; set; }
        string Currency { get; set; }
        string Email { get; set; }
        DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// The counter price and counter quantity are nullable, so an offer with no counter leaves
        /// them null.
        /// </summary>
        decimal? CounterPrice { get; set; }
        int? FeedbackScore { get; set; }
        string ItemId { get; set; }
        string Message { get; set; }
        decimal? Price { get; set; }
        byte? Status { get; set; }
        int? Quantity { get; set; }
        string UserId { get; set; }
    }
}
