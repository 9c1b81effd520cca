/*
 * One row per ShippingProduct, the key, holding a subscription string, a byte validity flag and
 * the non-nullable time of the next update.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Shipping_SubscriptionInformation
    public class Shipping_SubscriptionInformation: Ef.EfBaseEntity
    {
        public int ShippingProduct { get; set; } // nShippingProduct (Primary key)
        public byte Valid { get; set; } // nValid
        public string Subscription { get; set; } // cSubscription (length: 255)
        public System.DateTime NextUpdate { get; set; } // dNextUpdate
    }
}
