namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Identifies a warehouse; areas, places and suppliers refer to it.
    /// </summary>
    public interface IWarehouseIdentifier
        : IStockInventoryIdentifier
    {
    }
}
