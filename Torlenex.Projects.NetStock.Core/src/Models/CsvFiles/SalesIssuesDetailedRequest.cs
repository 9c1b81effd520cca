/*
 * Sales row that adds customer, order date, invoice date and a transaction type to the shared base
 * columns.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class SalesIssuesDetailedRequest : SalesIssuesBaseRequest
    {
        public string CustomerCode { get; set; }

        public DateTime OrderDate { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string TransactionType { get; set; }
    }
}
