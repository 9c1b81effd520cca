/*
 * Describes one delivery window of a placement shipment, tied to it by FbaPlacementShipmentId and
 * marked by a Selected flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfirmShipmentDeliveryWindowView : EfBaseEntity
    {
        public int FbaShipmentDeliveryWindowId { get; set; }
        public int FbaPlacementShipmentId { get; set; }
        /// <summary>
        /// Either bound may be null, so callers must cope with a window that has no start or no
        /// end.
        /// </summary>
        public DateTime? DeliveryWindowStartUtc { get; set; }
        public DateTime? DeliveryWindowEndUtc { get; set; }
        public string DeliveryWindowOptionId { get; set; }
        public bool Selected { get; set; }
    }
}
