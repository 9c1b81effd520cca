/*
 * Read-only stock records that tie a product to a warehouse, each held both as an id and as an
 * object, with total and available stock; the place variant adds a storage place.
 */
namespace Torlenex.JTLWawi.Features.Model
{
    public interface IProductWarehouseInventory
    {
        int WarehouseId { get; }
        Modell.V100000.Warehouse.IWarenLager100000 Warehouse { get; }
        int ProductId { get; }
        Modell.V100000.IArtikel100000 Product { get; }
        decimal Stock { get; }
        decimal AvailableStock { get; }
    }

    public interface IProductWarehousePlaceInventory : IProductWarehouseInventory
    {
        int WarehousePlaceId { get; }
        Modell.V101000.Warehouse.IWarenLagerPlatz101000 WarehousePlace { get; }
    }
}
