/*
 * Describes one transportation option for a placement shipment, linked by FbaPlacementShipmentId.
 * It names the carrier, shipping mode and solution and has a Selected flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfirmShipmentTransportationOptionView : EfBaseEntity
    {
        public int FbaShipmentTransportationsOptionId { get; set; }
        public int FbaPlacementShipmentId { get; set; }
        public string TransportationOptionId { get; set; }
        public string CarrierCode { get; set; }
        public string CarrierName { get; set; }
        public string ShippingMode { get; set; }
        public string ShippingSolution { get; set; }
        /// <summary>
        /// A plain bool, so a new instance starts out unselected.
        /// </summary>
        public bool Selected { get; set; }
    }
}
