using System.Collections.Generic;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IVersand100000 : IVersand
    {
        /// <summary>
        /// Status
        /// </summary>
        NShippingSendState Status { get; set; }


        /// <summary>
        /// Versand Protokoll
        /// </summary>
        IEnumerable<IShipmentLog> ShipmentLogs { get; }

        /// <summary>
        /// Versand Tracking Informationen
        /// </summary>
        IEnumerable<IShipmentTrackingInfo> ShipmentTrackingInformations { get; }
    }
}
