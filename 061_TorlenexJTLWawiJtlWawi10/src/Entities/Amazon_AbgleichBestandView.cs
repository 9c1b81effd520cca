/*
 * Row holder with per-SellerSku stock limits and processing-time settings for one Plattform and
 * UserId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBestandView : EfBaseEntity
    {
        public string SellerSku { get; set; }
        public decimal? MaxBestand { get; set; }
        public string FulfillmentChannel { get; set; }
        /// <summary>
        /// Both processing-time fields are non-nullable int here, unlike the int? columns of
        /// Amazon_AbgleichBestandHistory.
        /// </summary>
        public int BearbeitungsZeit { get; set; }
        public DateTime? RestockDate { get; set; }
        public int BearbeitungsZeitAutomatischErmittelt { get; set; }
        public int Plattform { get; set; }
        public int UserId { get; set; }
    }
}
