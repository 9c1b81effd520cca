/*
 * Holds a Bestand and a BestandReserviert figure for one UserId, ArtikelId, MarketplaceId and
 * Region, with no logic of its own.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaBestandView : EfBaseEntity
    {
        public int UserId { get; set; }
        public int ArtikelId { get; set; }
        /// <summary>
        /// Bestand is an int? and BestandReserviert a decimal?, so either may be null and comparing
        /// or subtracting them needs a conversion.
        /// </summary>
        public int? Bestand { get; set; }
        public decimal? BestandReserviert { get; set; }
        public string MarketplaceId { get; set; }
        public string Region { get; set; }
    }
}
