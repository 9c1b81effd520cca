/*
 * Row shape for a bill of materials link: a finished good at a location, a raw material at a
 * location, and the ratio between them.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using CsvHelper;
    using CsvHelper.Configuration;
    using CsvHelper.Configuration.Attributes;

    using Torlenex.Projects.NetStock.Core.Models;

    public class BillOfMaterialRequest : INetStockEntity
    {
        public string FinishedGoodItem { get; set; }

        public int FinishedGoodLocation { get; set; }

        public string RawMaterialItem { get; set; }

        public int RawMaterialLocation { get; set; }

        public decimal Ratio { get; set; }
    }
}
