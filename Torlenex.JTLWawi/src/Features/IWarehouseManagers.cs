namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// Ein WMS-Lager.
    /// </summary>
    public interface IWmsWarehouseManager : IWarehouseManager
    {
    }

    /// <summary>
    /// Ein Fulfillment-Lager.
    /// </summary>
    public interface IFulfillmentWarehouseManager : IWarehouseManager
    {
    }
}
