/*
 * Describes one placement option of an inbound, linked by FbaInboundId, with an expiry, a Sort
 * position and a Selected flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfirmShipmentPlacementOptionView : EfBaseEntity
    {
        public int FbaPlacementOptionId { get; set; }
        public int FbaInboundId { get; set; }
        public string PlacementOptionId { get; set; }
        /// <summary>
        /// Nullable, so an option may carry no expiry at all.
        /// </summary>
        public DateTime? ExpirationUtc { get; set; }
        public int Sort { get; set; }
        public bool Selected { get; set; }
    }
}
