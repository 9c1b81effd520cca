/*
 * Row shape for one purchase order line for a supplier and location, carrying creator, creation
 * date and email, the item, unit, quantity, cost, an optional due date and a comment.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class PurchaseOrderResult : INetStockEntity
    {
        public string OrderId { get; set; }

        public int Supplier { get; set; }

        public int Location { get; set; }

        public DateTime CreationDate { get; set; }

        public string User { get; set; }

        public string Email { get; set; }

        public string ItemCode { get; set; }

        public string UnitOfMeasure { get; set; }

        public int Quantity { get; set; }

        public decimal Cost { get; set; }

        public DateTime? DueDate { get; set; }

        public string Comment { get; set; }
    }
}
