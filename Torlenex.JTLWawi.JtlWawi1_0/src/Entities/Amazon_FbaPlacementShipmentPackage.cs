using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPlacementShipmentPackage
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPlacementShipmentPackage : EfBaseEntity // Amazon_FbaPlacementShipmentPackage
    {
        public int FbaPlacementShipmentPackageId { get; set; } // Amazon_FbaPlacementShipmentPackage_PK (Primary key)
        public int FbaPlacementShipmentId { get; set; } // Amazon_FbaPlacementShipmentPackage_fk
        public string PackageId { get; set; } // (length: 100)
        public int? Quantity { get; set; }
        public decimal? Weight { get; set; }
        public int? Length { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public string ContentInformationSource { get; set; } // (length: 100)

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPlacementShipmentPackageBoxContent> Amazon_FbaPlacementShipmentPackageBoxContents { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContent.FK_Amazon_FbaPlacementShipmentPackage_Amazon_FbaPlacementShipmentPackageBoxContent

        // Foreign keys
        public virtual Amazon_FbaPlacementShipment Amazon_FbaPlacementShipment { get; set; } // Amazon_FbaPlacementShipmentPackage_fk

        public Amazon_FbaPlacementShipmentPackage()
        {
            Amazon_FbaPlacementShipmentPackageBoxContents = new HashSet<Amazon_FbaPlacementShipmentPackageBoxContent>();
        }
    }
}
