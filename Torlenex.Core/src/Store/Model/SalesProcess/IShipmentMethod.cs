namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// The shipment method of a sales process.
    /// </summary>
    public interface IShipmentMethod
        : ISalesMethod
    {
    }
}
