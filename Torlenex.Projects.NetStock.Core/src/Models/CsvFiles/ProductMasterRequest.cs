/*
 * Row shape for a product master record: code, description, unit of measure, optional volume and
 * weight, an optional superseding item with its factor, a unique identifier, and a NotUsed column
 * that starts as an empty string rather than null.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    public class ProductMasterRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public string Description { get; set; }

        public string UnitOfMeasure { get; set; }

        public decimal? UnitVolume { get; set; }

        public decimal? UnitWeight { get; set; }

        public string SupersededItemCode { get; set; }

        public decimal? SupersededItemFactor { get; set; }

        public int UniqueIdentifier { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string NotUsed { get; set; } = string.Empty;
    }
}
