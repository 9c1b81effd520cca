using Catel.Data;
using Torlenex.JTLWawi.Modell.ReturnManagement;

namespace Torlenex.JTLWawi.Modell.V101000.Warehouse
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface ILagerArtikel101000 : V100000.Warehouse.ILagerArtikel100000
    {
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
