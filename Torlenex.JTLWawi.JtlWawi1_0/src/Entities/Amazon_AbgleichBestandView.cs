/*
 * Holds the sync settings per seller SKU, platform and user: maximum stock, fulfillment channel,
 * processing times and restock date.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AbgleichBestandView : EfBaseEntity
    {
        public System.String SellerSku { get; set; }
        /// <summary>
        /// Decimal here but a nullable Int32 in Amazon_AbgleichBestandHistory, so copying it across
        /// needs an explicit conversion.
        /// </summary>
        public System.Decimal? MaxBestand { get; set; }
        public System.String FulfillmentChannel { get; set; }
        public System.Int32? BearbeitungsZeit { get; set; }
        public System.DateTime? RestockDate { get; set; }
        public System.Int32? BearbeitungsZeitAutomatischErmittelt { get; set; }
        public System.Int32 Plattform { get; set; }
        public System.Int32 UserId { get; set; }
    }
}
