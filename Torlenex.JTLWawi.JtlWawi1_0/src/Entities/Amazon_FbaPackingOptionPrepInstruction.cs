using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPackingOptionPrepInstruction
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPackingOptionPrepInstruction : EfBaseEntity
    {
        public int FbaPackingOptionPrepInstructionId { get; set; } // Amazon_FbaPackingOptionPrepInstruction_PK (Primary key)
        public int FbaPackingOptionPackingGroupItemId { get; set; } // Amazon_FbaPackingOptionPrepInstruction_fk
        public byte PrepOwner { get; set; }
        public string PrepType { get; set; } // (length: 100)

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPackingOptionPrepFee> Amazon_FbaPackingOptionPrepFees { get; set; } // Amazon_FbaPackingOptionPrepFee.FK_Amazon_FbaPackingOptionPrepInstruction_Amazon_FbaPackingOptionPrepFee

        // Foreign keys
        public virtual Amazon_FbaPackingOptionPackingGroupItem Amazon_FbaPackingOptionPackingGroupItem { get; set; } // Amazon_FbaPackingOptionPrepInstruction_fk

        public Amazon_FbaPackingOptionPrepInstruction()
        {
            Amazon_FbaPackingOptionPrepFees = new HashSet<Amazon_FbaPackingOptionPrepFee>();
        }
    }

    #pragma warning restore 1591 // Missing XML comment for publicly visible
}
