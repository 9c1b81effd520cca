/*
 * Row shape for a custom group entry: a numeric identifier with a value and a description.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    public class CustomGroupRequest : INetStockEntity
    {
        public int Identifier { get; set; }

        public string Value { get; set; }

        public string Description { get; set; }
    }
}
