using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell.V100080
{
    /// <summary>
    /// 1.0.8.0
    /// </summary>
    public interface IShipmentType100080
        : V100000.IShipmentType100000
    {
        /// <summary>
        /// Versand Abwickler
        /// </summary>
        NShipmentServiceProvider? ShipmentServiceProdiver { get; set; }
    }
}
