/*
 * Receives the result rows of a stored procedure, one stock line each with warehouse key, jfsku,
 * quantity, note, best-before date, batch and serial numbers; unlike its neighbours it does not
 * derive from EfBaseEntity.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel
    {

        /// <summary>
        /// Column1 and Column2 keep generic names; by their comments Column2 carries nStockAfter
        /// and may be null.
        /// </summary>
        public string Column1 { get; set; } // ProcedureResultSet is: UpdateStock (length: -1)
        public int kWarenlager { get; set; } // kWarenlager
        public string cJfsku { get; set; } // cJfsku (length: 20)
        public decimal fQuantity { get; set; } // fQuantity
        public string cNote { get; set; } // cNote (length: 500)
        public System.DateTime? dBestBefore { get; set; } // dBestBefore
        public string cBatch { get; set; } // cBatch (length: 20)
        public string cSerialnumbers { get; set; } // cSerialnumbers (length: 1000)
        public int kMerchantStockChange { get; set; } // kMerchantStockChange
        public int? Column2 { get; set; } // nStockAfter

        public FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel()
        {
        }
    }
}
