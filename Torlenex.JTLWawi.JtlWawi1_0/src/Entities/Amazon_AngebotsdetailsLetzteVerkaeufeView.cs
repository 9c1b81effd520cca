/*
 * Row holder for one sold order position with buyer, date, prices, channel, quantity, ArtNr and
 * UserId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AngebotsdetailsLetzteVerkaeufeView : EfBaseEntity
    {
        public int AmazonBestellungPosId { get; set; }
        public string Name { get; set; }
        public string BuyerName { get; set; }
        public DateTime? PurchaseDate { get; set; }
        /// <summary>
        /// Only the unit price may be null; Gesamtpreis and QuantityPurchased always have values.
        /// </summary>
        public decimal? Einzelpreis { get; set; }
        public decimal Gesamtpreis { get; set; }
        public string SalesChannel { get; set; }
        public int QuantityPurchased { get; set; }
        public string ArtNr { get; set; }
        public int UserId { get; set; }
    }
}
