using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100100.Shipment
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IAmazonShippingConfiguration101000: IAmazonShippingConfiguration
    {
        /// <summary>
        /// Gewicht Mindest
        /// </summary>
        decimal MinWeight { get; set; }
    }
}
