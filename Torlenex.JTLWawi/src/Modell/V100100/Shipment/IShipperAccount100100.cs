using Catel.Data;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell.V100100.Shipment
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IShipperAccount100100 : Modell.Shipment.IShipperAccount
    {
        /// <summary>
        /// Telefonnummer
        /// </summary>
        string PhoneNumber { get; set; }
    }
}
