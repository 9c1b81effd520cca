/*
 * Extends IVersand102000, and with it Reference and the merged shipment interfaces, with a
 * ShipmentOrderId string.
 */
namespace Torlenex.JTLWawi.Modell.V104000.Shipment
{
    using Modell.Shipment;
    using V100000;
    using V100040;
    using V100090;
    using V102000.Shipment;

    [SuppliedVersion("1.4.0.0")]
    public interface IVersand104000 : IVersand102000
    {
        string ShipmentOrderId { get; set; }
    }
}
