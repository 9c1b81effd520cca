/*
 * One stored print setting row, tying a DruckerName with page scaling, orientation and Exemplare
 * to a Rechnername, BenutzerId, provider type and print document type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ShippingDruckDetaileinstellung
    public class Shipping_ShippingPrinterConfiguration : Ef.EfBaseEntity
    {
        public int ShippingDruckDetaileinstellungId { get; set; } // kShippingDruckDetaileinstellung (Primary key)
        /// <summary>
        /// Held as int, while Shipping_ShippingServiceProvider stores its provider type as a byte,
        /// so comparing them needs a conversion.
        /// </summary>
        public int ShippingServiceProviderType { get; set; } // nNNShippingServiceProviderType
        public string Rechnername { get; set; } // cRechnername (length: 255)
        /// <summary>
        /// Non-nullable here, unlike the BenutzerId of the Versandplattform print setting.
        /// </summary>
        public int BenutzerId { get; set; } // kBenutzer
        public string DruckerName { get; set; } // cDruckerName
        public int PageScaling { get; set; } // nPageScaling
        public int Orientation { get; set; } // nOrientation
        public int Exemplare { get; set; } // nExemplare
        public byte[] Rowversion { get; set; } // Rowversion
        public byte PrintDocumentTypeId { get; set; } // nPrintDocumentTypeId
    }
}
