namespace Torlenex.JTLWawi.Modell.V104000.Warehouse
{
    using Torlenex.JTLWawi.Modell.Warehouse;
    using Torlenex.JTLWawi.Modell.V100000.Warehouse;

    /// <summary>
    /// Adds the blocked quantity to article stock.
    /// </summary>
    [SuppliedVersion("1.4.0.0")]
    public interface IWarehouseStock104000 : IWarehouseStock100000
    {
        /// <summary>
        /// Quantity blocked for delivery; decimal, so fractions are allowed.
        /// </summary>
        decimal AuslieferungGesperrt { get; set; }
    }

    /// <summary>
    /// Per-warehouse view with separate blocked quantities for available and delivery.
    /// </summary>
    [SuppliedVersion("1.4.0.0")]
    public interface IWarehouseStockOfWareHouse104000 : IWarehouseStockOfWareHouse
    {
        decimal VerfuegbarGesperrt { get; set; }
        decimal AuslieferungGesperrt { get; set; }
    }
}
