/*
 * One selectable delivery window for a placement shipment, with optional start and end times in
 * UTC and an option id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaShipmentDeliveryWindow : EfBaseEntity
    {
        public int FbaShipmentDeliveryWindowId { get; set; }
        public int FbaPlacementShipmentId { get; set; }
        public DateTime? DeliveryWindowStartUtc { get; set; }
        public DateTime? DeliveryWindowEndUtc { get; set; }
        public string DeliveryWindowOptionId { get; set; }
        public bool Selected { get; set; }
        public virtual Amazon_FbaPlacementShipment Amazon_FbaPlacementShipment { get; set; }

        public Amazon_FbaShipmentDeliveryWindow()
        {
            // Selected starts false, so a new window counts as unchosen until code sets it.
            Selected = false;
        }
    }
}
