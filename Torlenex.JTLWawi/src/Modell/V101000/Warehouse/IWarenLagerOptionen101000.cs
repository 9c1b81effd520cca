using Catel.Data;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V101000.Warehouse
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IWarenLagerOptionen101000
        : V100000.Warehouse.IWarenLagerOptionen100000,
        V100040.IWarenLagerOptionen100040,
        Modell.Warehouse.IWarenLagerOptionen
    {

        /// <summary>
        /// WarehousePlace_Returns
        /// </summary>
        int? WarehousePlaceReturnsId { get; set; }

        /// <summary>
        /// WarehousePlace_Returns
        /// </summary>
        IWarenLagerPlatz WarehousePlaceReturns { get; set; }

        /// <summary>
        /// WarehousePlace_Returns
        /// </summary>
        int? SelectReturnsPlaceManuel { get; set; }

        /// <summary>
        /// Auftragsausgang: Fremde Warenlager sichtbar machen
        /// </summary>
        bool WeFremdeWarenlagerAnzeigen { get; set; }
    }
}
