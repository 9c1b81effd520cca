/*
 * One transport option offered for a placement shipment: option id, carrier code and name,
 * shipping mode and solution, linked by FbaPlacementShipmentId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaShipmentTransportationsOption : EfBaseEntity
    {
        public int FbaShipmentTransportationsOptionId { get; set; }
        public int FbaPlacementShipmentId { get; set; }
        public string TransportationOptionId { get; set; }
        public string CarrierCode { get; set; }
        public string CarrierName { get; set; }
        public string ShippingMode { get; set; }
        public string ShippingSolution { get; set; }
        public bool Selected { get; set; }
        public virtual Amazon_FbaPlacementShipment Amazon_FbaPlacementShipment { get; set; }

        public Amazon_FbaShipmentTransportationsOption()
        {
            // Selected starts false, so newly created options are unselected until a caller marks
            // one of them.
            Selected = false;
        }
    }
}
