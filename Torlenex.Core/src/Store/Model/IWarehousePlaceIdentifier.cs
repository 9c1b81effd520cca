/*
 * A named stock place that is tied to its owning warehouse.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IWarehousePlaceIdentifier
        : IStockInventoryIdentifier
    {
        IWarehouseIdentifier Warehouse { get; }
    }
}
