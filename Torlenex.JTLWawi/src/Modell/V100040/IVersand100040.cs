using System;
using Torlenex.JTLWawi.Modell.Shipment;

namespace Torlenex.JTLWawi.Modell.V100040
{
    /// <summary>
    /// 1.0.4.0
    /// </summary>
    public interface IVersand100040 : V100000.IVersand100000
    {
        /// <summary>
        /// ShipmentLabel Id
        /// </summary>
        [Obsolete("Ab Version 1.3.0.0 Veraltet")]
        int? ShipmentLabelId { get; set; }

        /// <summary>
        /// ShipmentLabel
        /// </summary>
        [Obsolete("Ab Version 1.3.0.0 Veraltet")]
        IShipmentLabel ShipmentLabel { get; set; }
    }
}
