using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPlacementShipmentPackageBoxContent
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPlacementShipmentPackageBoxContent : EfBaseEntity // Amazon_FbaPlacementShipmentPackageBoxContent
    {
        public int FbaPlacementShipmentPackageBoxContentId { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContent_Pk (Primary key)
        public int FbaPlacementShipmentPackageId { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContent_Fk
        public string Msku { get; set; } // (length: 100)
        public int Quantity { get; set; }
        public string ManufacturingLotCode { get; set; } // (length: 100)
        public System.DateTime? ExpirationUtc { get; set; }

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction> Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructions { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction.FK_Amazon_FbaPlacementShipmentPackageBoxContent_Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction

        // Foreign keys
        public virtual Amazon_FbaPlacementShipmentPackage Amazon_FbaPlacementShipmentPackage { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContent_Fk

        public Amazon_FbaPlacementShipmentPackageBoxContent()
        {
            Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructions = new HashSet<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction>();
        }
    }
}
