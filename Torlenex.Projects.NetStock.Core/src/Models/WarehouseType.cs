/*
 * Warehouse kinds stored in one byte; each value's Display attribute names a NetStockResources
 * key, so its label is looked up as a localized resource string.
 */
namespace Torlenex.Projects.NetStock.Core.Models
{
    using System.ComponentModel.DataAnnotations;

    using Torlenex.Projects.NetStock.Core.Properties;

    public enum WarehouseType : byte
    {
        [Display(
            ResourceType = typeof(NetStockResources),
            Name = "NetStock_WarehouseType_CentralWarehouse")]
        CentralWarehouse = 0,

        [Display(
            ResourceType = typeof(NetStockResources),
            Name = "NetStock_WarehouseType_Warehouse")]
        Warehouse = 1,

        [Display(
            ResourceType = typeof(NetStockResources),
            Name = "NetStock_WarehouseType_Shop")]
        Shop = 2,
    }
}
