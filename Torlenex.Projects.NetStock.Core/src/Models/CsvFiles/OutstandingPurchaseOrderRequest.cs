/*
 * Row shape for one purchase order line still awaiting delivery, keyed by item, location,
 * supplier, order and line number, with order and expected arrival dates and quantities.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class OutstandingPurchaseOrderRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public int Location { get; set; }

        public int SupplierCode { get; set; }

        public string OrderNumber { get; set; }

        public string LineNumber { get; set; }

        public DateTime OrderDate { get; set; }

        public int OrderQuantity { get; set; }

        public DateTime ExpectedArrivalDate { get; set; }

        public int OutstandingQuantity { get; set; }

        public string OrderType { get; set; }

        /// <summary>
        /// Nullable, so an unknown cost stays null.
        /// </summary>
        public decimal? PurchaseUnitCost { get; set; }
    }
}
