/*
 * Records one stock sync snapshot per seller SKU, user and platform: local and external
 * availability, maximum stock, quantity, processing times, fulfillment channel, restock date and
 * creation time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AbgleichBestandHistory : EfBaseEntity
    {
        public int AbgleichBestandHistoryId { get; set; }
        public System.String SellerSku { get; set; }
        public System.Int32 UserId { get; set; }
        public System.Int32? ArtikelId { get; set; }
        /// <summary>
        /// Verfuegbar and VerfuegbarExtern are non-nullable, so every row carries both, while
        /// BestandExtern and Quantity may be null.
        /// </summary>
        public System.Decimal Verfuegbar { get; set; }
        public System.Decimal VerfuegbarExtern { get; set; }
        public System.Int32? MaxBestand { get; set; }
        public System.Decimal? BestandExtern { get; set; }
        public System.Int32? Quantity { get; set; }
        public System.Int32 PlattformId { get; set; }
        public System.Int32? BearbeitungszeitExtern { get; set; }
        /// <summary>
        /// MaxBestand above is a nullable Int32 while this is a nullable decimal, so moving a value
        /// between them needs a conversion.
        /// </summary>
        public System.Decimal? MaxBestandAbgleich { get; set; }
        public System.String FulfillmentChannel { get; set; }
        public System.DateTime? RestockDate { get; set; }
        public System.Int32? BearbeitungsZeitAutomatischErmittelt { get; set; }
        public System.DateTime Erstellt { get; set; }
    }
}
