/*
 * Entity for one history row tying a SellerSku, UserId and PlattformId to internal and external
 * stock quantities and an Erstellt time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBestandHistory : EfBaseEntity
    {
        public int AbgleichBestandHistoryId { get; set; }
        public string SellerSku { get; set; }
        public int UserId { get; set; }
        public int? ArtikelId { get; set; }
        public decimal Verfuegbar { get; set; }
        public decimal VerfuegbarExtern { get; set; }
        /// <summary>
        /// int? here while Amazon_AbgleichBestandView.MaxBestand is decimal?, so copying across
        /// needs an explicit cast that drops fractions, e.g. 5.7 becomes 5.
        /// </summary>
        public int? MaxBestand { get; set; }
        public decimal? BestandExtern { get; set; }
        public int? Quantity { get; set; }
        public int PlattformId { get; set; }
        public int? BearbeitungszeitExtern { get; set; }
        public decimal? MaxBestandAbgleich { get; set; }
        public string FulfillmentChannel { get; set; }
        public DateTime? RestockDate { get; set; }
        public int? BearbeitungsZeitAutomatischErmittelt { get; set; }
        /// <summary>
        /// Non-nullable with no initializer, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Erstellt { get; set; }
    }
}
