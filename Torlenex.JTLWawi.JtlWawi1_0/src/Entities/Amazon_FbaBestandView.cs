/*
 * Holds stock and reserved stock for an article per user, marketplace and region. Stock is a
 * nullable integer and reserved stock a nullable decimal.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_FbaBestandView : EfBaseEntity
    {
        public System.Int32 UserId { get; set; }
        public System.Int32 ArtikelId { get; set; }
        public System.Int32? Bestand { get; set; }
        public System.Decimal? BestandReserviert { get; set; }
        public System.String MarketplaceId { get; set; }
        public System.String Region { get; set; }
    }
}
