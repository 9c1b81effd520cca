/*
 * Entity linking a MerchantStockChangeId to a WarenlagerEingangId and a WarenlagerAusgangId, both
 * nullable, so a row may hold either, both or neither.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantStockChangeRef : EfBaseEntity
{

        public int MerchantStockChangeRefId { get; set; }
        public int MerchantStockChangeId { get; set; }
        public int? WarenlagerEingangId { get; set; }
        public int? WarenlagerAusgangId { get; set; }

}

}
