using Catel.Data;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell.V101000.Shipment
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IShipmentLabel101000 : Modell.Shipment.IShipmentLabel
    {
        /// <summary>
        /// Dokumentenexport
        /// </summary>
        byte[] ExportDoc { get; set; }
    }
}
