/*
 * Describes one shipping service provider: a name, a shipping and a tracking provider type code, a
 * sort position and byte flags for beta and visibility.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ShippingServiceProvider
    public class Shipping_ShippingServiceProvider : Ef.EfBaseEntity
    {
        public int ShippingServiceProviderId { get; set; } // kShippingServiceProvider (Primary key)
        public byte ShippingServiceProviderType { get; set; } // nShippingServiceProviderType
        public byte TrackingServiceProviderType { get; set; } // nTrackingServiceProviderType
        /// <summary>
        /// A byte, so sort positions range from 0 to 255.
        /// </summary>
        public byte OrderNo { get; set; } // nOrder
        public byte Beta { get; set; } // nBeta
        public byte Visible { get; set; } // nVisible
        public string Name { get; set; } // cName (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
    }
}
