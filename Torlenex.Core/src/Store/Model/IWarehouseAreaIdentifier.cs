/*
 * A named stock location that belongs to one particular warehouse.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IWarehouseAreaIdentifier
        : IStockInventoryIdentifier
    {
        IWarehouseIdentifier Warehouse { get; }
    }
}
