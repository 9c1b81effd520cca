/*
 * Row mapping an old product code to its new one, with a factor that defaults to 1.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    public class SupersessionsRequest : INetStockEntity
    {
        public string OldProductCode { get; set; }

        public string NewProductCode { get; set; }

        public int Factor { get; set; } = 1;
    }
}
