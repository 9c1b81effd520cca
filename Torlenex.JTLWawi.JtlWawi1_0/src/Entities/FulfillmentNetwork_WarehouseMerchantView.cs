/*
 * Pairs a warehouse key with a merchant key and the merchant's string id of up to 10 characters,
 * one pair for each row of a view.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_WarehouseMerchantView : EfBaseEntity
    {

        public int Pk { get; set; } // pk
        public int WarehouseKey { get; set; } // warehouseKey
        public string MerchantId { get; set; } // merchantId (length: 10)
        public int MerchantKey { get; set; } // merchantKey

        public FulfillmentNetwork_WarehouseMerchantView()
        {
        }
    }
}
