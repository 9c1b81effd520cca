// Used by WarehouseManagementService.PublicMethods DeliverPickListAsync, Observers.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Told of the packed quantities of a delivered pick list. Observers are registered in the
    /// service locator; the warehouse service notifies every registered one.
    /// </summary>
    public interface IShipmentQuantityObserver
    {
        /// <summary>
        /// Called while the delivery's transaction is still open, so database work done here joins it.
        /// </summary>
        /// <param name="shipmentQuantities">The packages with their pack items and each item's data rows.</param>
        Task OnImportShipmentQuantityAsync(IDictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>> shipmentQuantities);
    }
}
