/*
 * Row shape for one open transfer line moving an item from a source to a destination location,
 * with its transfer and expected arrival dates plus total, to-ship and to-receive quantities.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class OutstandingTransferRequest : INetStockEntity
    {
        public string ItemCode { get; set; }

        public int SourceLocation { get; set; }

        public int DestinationLocation { get; set; }

        public string TransferNumber { get; set; }

        public string LineNumber { get; set; }

        public DateTime TransferDate { get; set; }

        public DateTime ExpectedArrivalDate { get; set; }

        public int TransferQuantity { get; set; }

        public int QuantityToShip { get; set; }

        public int QuantityToReceive { get; set; }
    }
}
