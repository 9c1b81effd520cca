using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPlacementShipment
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPlacementShipment : EfBaseEntity // Amazon_FbaPlacementShipment
    {
        public int FbaPlacementShipmentId { get; set; } // Amazon_FbaPlacementShipment_PK (Primary key)
        public int FbaPlacementOptionId { get; set; } // Amazon_FbaPlacementShipment_fk
        public string ShipmentId { get; set; } // (length: 100)
        public int Sort { get; set; }
        public string Name { get; set; } // (length: 30)
        public string City { get; set; } // (length: 50)
        public string PostalCode { get; set; } // (length: 20)
        public string AddressLine1 { get; set; } // (length: 100)
        public string AddressLine2 { get; set; } // (length: 100)
        public string AddressLine3 { get; set; } // (length: 100)
        public string StateOrProvinceCode { get; set; } // (length: 100)
        public string CountryCode { get; set; } // (length: 10)
        public System.DateTime? ReadyForShipmentUtc { get; set; }
        public byte Status { get; set; }
        public string LabelPageType { get; set; } // (length: 30)
        public bool TransportationsOptionSent { get; set; }

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPlacementShipmentPackage> Amazon_FbaPlacementShipmentPackages { get; set; } // Amazon_FbaPlacementShipmentPackage.FK_Amazon_FbaPlacementShipment_Amazon_FbaPlacementShipmentPackage
        public virtual ICollection<Amazon_FbaShipmentDeliveryWindow> Amazon_FbaShipmentDeliveryWindows { get; set; } // Amazon_FbaShipmentDeliveryWindow.FK_Amazon_FbaPlacementShipment_Amazon_FbaShipmentDeliveryWindow
        public virtual ICollection<Amazon_FbaShipmentTransportationsOption> Amazon_FbaShipmentTransportationsOptions { get; set; } // Amazon_FbaShipmentTransportationsOption.FK_Amazon_FbaPlacementShipment_Amazon_FbaShipmentTransportationsOption

        // Foreign keys
        public virtual Amazon_FbaPlacementOption Amazon_FbaPlacementOption { get; set; } // Amazon_FbaPlacementShipment_fk

        public Amazon_FbaPlacementShipment()
        {
            TransportationsOptionSent = (false);
            Amazon_FbaPlacementShipmentPackages = new HashSet<Amazon_FbaPlacementShipmentPackage>();
            Amazon_FbaShipmentDeliveryWindows = new HashSet<Amazon_FbaShipmentDeliveryWindow>();
            Amazon_FbaShipmentTransportationsOptions = new HashSet<Amazon_FbaShipmentTransportationsOption>();
        }
    }
}
