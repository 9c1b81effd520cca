namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    /// <summary>
    /// Open customer order line; outstanding quantity is the part of the order quantity still due.
    /// </summary>
    public class OutstandingCustomerOrderRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public int Location { get; set; }

        public string CustomerCode { get; set; }

        public string OrderNumber { get; set; }

        public string LineNumber { get; set; }

        public DateTime OrderDate { get; set; }

        public int OrderQuantity { get; set; }

        public DateTime RequestedDate { get; set; }

        public int OutstandingQuantity { get; set; }

        // Filter columns the customer order script returns (shipment, payment, platform); not mapped into the CSV file.
        public int ShipmentMethodId { get; set; }

        public int PaymentMethodId { get; set; }

        public string PlatformId { get; set; }
    }
}
