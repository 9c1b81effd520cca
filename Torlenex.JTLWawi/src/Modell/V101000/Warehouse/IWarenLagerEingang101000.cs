using Catel.Data;
using Torlenex.JTLWawi.Modell.ReturnManagement;

namespace Torlenex.JTLWawi.Modell.V101000.Warehouse
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IWarenLagerEingang101000
        : V100000.Warehouse.IWarenLagerEingang100000
    {
        /// <summary>
        /// BestellPosUmlagerung_kBestellPos
        /// </summary>
        int? BestellPosUmlagerungId { get; set; }

        /// <summary>
        /// BestellPosUmlagerung_kBestellPos
        /// </summary>
        IBestellPos OrderPositionRearrangement { get; set; }

        /// <summary>
        /// RmRetourePosition_RetourePosId
        /// </summary>
        int? RmRetourePosId { get; set; }

        /// <summary>
        /// RmRetourePosition_RetourePosId
        /// </summary>
        IReturnsPosition ReturnsPosition { get; set; }
    }
}
