/*
 * Links one Vorgang, by VorgangId, to one fulfillment log entry, by FulfillmentLogId, under its
 * own key; no navigation properties are declared.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_VorgangFulfillmentLog : EfBaseEntity
    {

        public int VorgangFulfillmentLogId { get; set; } // vorgangFulfillmentLogId (Primary key)
        public int VorgangId { get; set; } // vorgangId
        public int FulfillmentLogId { get; set; } // fulfillmentLogId

        public FulfillmentNetwork_VorgangFulfillmentLog()
        {
        }
    }
}
