/*
 * A stored print setting row like Shipping_ShippingPrinterConfiguration but without a provider
 * type column, tying DruckerName, page scaling, orientation, Exemplare and print document type to
 * a Rechnername.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformDruckDetaileinstellung
    public class Shipping_VersandplattformPrinterConfiguration: Ef.EfBaseEntity
    {
        public int VersandplattformDruckDetaileinstellungId { get; set; } // kVersandplattformDruckDetaileinstellung (Primary key)
        public string Rechnername { get; set; } // cRechnername (length: 255)
        /// <summary>
        /// Nullable, so a setting can be stored without a user.
        /// </summary>
        public int? BenutzerId { get; set; } // kBenutzer
        public string DruckerName { get; set; } // cDruckerName
        public int PageScaling { get; set; } // nPageScaling
        public int Orientation { get; set; } // nOrientation
        public int Exemplare { get; set; } // nExemplare
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
        public byte PrintDocumentTypeId { get; set; } // nPrintDocumentTypeId
    }
}
