using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction : EfBaseEntity // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction
    {
        public int FbaPlacementShipmentPackageBoxContentPrepInstructionId { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction_Pk (Primary key)
        public int FbaPlacementShipmentPackageBoxContentId { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction_Fk
        public byte? PrepOwner { get; set; }
        public string PrepType { get; set; } // (length: 100)

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee> Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFees { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee.FK_Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction_Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee

        // Foreign keys
        public virtual Amazon_FbaPlacementShipmentPackageBoxContent Amazon_FbaPlacementShipmentPackageBoxContent { get; set; } // Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction_Fk

        public Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction()
        {
            Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFees = new HashSet<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee>();
        }
    }
}
