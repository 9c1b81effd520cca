using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaPackingOption : EfBaseEntity
    {
        public int FbaPackingOptionId { get; set; }
        public string PackingOptionId { get; set; }
        public int FbaInboundId { get; set; }
        public byte Status { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOptionDiscount> Amazon_FbaPackingOptionDiscounts { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOptionFee> Amazon_FbaPackingOptionFees { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOptionPackingGroup> Amazon_FbaPackingOptionPackingGroups { get; set; }
        public virtual Amazon_FbaInbound Amazon_FbaInbound { get; set; }

        public Amazon_FbaPackingOption()
        {
            Amazon_FbaPackingOptionDiscounts = new System.Collections.Generic.HashSet<Amazon_FbaPackingOptionDiscount>();
            Amazon_FbaPackingOptionFees = new System.Collections.Generic.HashSet<Amazon_FbaPackingOptionFee>();
            Amazon_FbaPackingOptionPackingGroups = new System.Collections.Generic.HashSet<Amazon_FbaPackingOptionPackingGroup>();
        }
    }
}
