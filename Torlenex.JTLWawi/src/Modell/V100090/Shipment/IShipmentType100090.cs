using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100090.Shipment
{
    /// <summary>
    /// 1.0.9.0
    /// </summary>
    public interface IShipmentType100090
        : Modell.V100080.IShipmentType100080
    {
        /// <summary>
        /// Amazon Prime
        /// </summary>
        bool AmazonPrime { get; set; }
    }
}
