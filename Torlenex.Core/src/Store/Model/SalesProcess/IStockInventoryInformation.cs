/*
 * Quantity of one product that is held in one stock location.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface IStockInventoryInformation
    {
        IStockInventoryIdentifier StockInventory { get; }

        IProductIdentifier Product { get; }

        decimal Inventory { get; }
    }
}
