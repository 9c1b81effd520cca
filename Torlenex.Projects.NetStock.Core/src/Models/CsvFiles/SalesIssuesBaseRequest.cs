namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    /// <summary>
    /// Columns shared by the detailed and per-month sales rows: item, location, sales quantity, and
    /// nullable cost, sales value and issues quantity.
    /// </summary>
    public abstract class SalesIssuesBaseRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public int Location { get; set; }

        public int SalesQuantity { get; set; }

        public decimal? CostOfSales { get; set; }

        public decimal? SalesValue { get; set; }

        public int? IssuesQuantity { get; set; }
    }
}
