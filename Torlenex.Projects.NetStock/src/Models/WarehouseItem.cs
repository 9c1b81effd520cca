namespace Torlenex.Projects.NetStock.Models
{
    using Torlenex.Projects.NetStock.Core.Models;
    using Torlenex.Projects.NetStock.Core.Services;

    /// <summary>
    /// The stored settings of one warehouse, as serialized into Settings.WarehouseConfiguration by the
    /// warehouse settings page and read back by <see cref="Services.WarehouseConfigurationService"/>.
    /// </summary>
    public class WarehouseItem : IWarehouseConfigurationItem
    {
        public int WarehouseId { get; set; }

        public WarehouseType Type { get; set; }

        public string NonStockField { get; set; }

        public int? MappingWarehouseId { get; set; }

        public bool ExcludeLockedStock { get; set; }
    }
}
