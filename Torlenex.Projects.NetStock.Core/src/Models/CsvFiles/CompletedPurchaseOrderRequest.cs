/*
 * Row shape for one received purchase order line, keyed by item, location, supplier, order and
 * line number, with order and receipt dates and quantities.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class CompletedPurchaseOrderRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public int Location { get; set; }

        public int SupplierCode { get; set; }

        public string OrderNumber { get; set; }

        public string LineNumber { get; set; }

        public DateTime OrderDate { get; set; }

        public int OrderQuantity { get; set; }

        /// <summary>
        /// Nullable, so a line without an expected arrival date can still be represented.
        /// </summary>
        public DateTime? ExpectedArrivalDate { get; set; }

        public string OrderUrgency { get; set; }

        public int QuantityReceived { get; set; }

        public DateTime DateOfReceipt { get; set; }

        /// <summary>
        /// Nullable, so a missing unit cost stays null rather than becoming zero.
        /// </summary>
        public decimal? PurchaseUnitCost { get; set; }
    }
}
