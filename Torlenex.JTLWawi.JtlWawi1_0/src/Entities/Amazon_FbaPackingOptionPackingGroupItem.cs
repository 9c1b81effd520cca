using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaPackingOptionPackingGroupItem : EfBaseEntity
    {
        public int FbaPackingOptionPackingGroupItemId { get; set; }
        public int FbaPackingOptionPackingGroupId { get; set; }
        public byte LabelOwner { get; set; }
        public string Sku { get; set; }
        public int Quantity { get; set; }
        public string FnSku { get; set; }
        public string Asin { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingCartonItem> Amazon_FbaPackingCartonItems { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOptionPrepInstruction> Amazon_FbaPackingOptionPrepInstructions { get; set; }
        public virtual Amazon_FbaPackingOptionPackingGroup Amazon_FbaPackingOptionPackingGroup { get; set; }

        public Amazon_FbaPackingOptionPackingGroupItem()
        {
            Amazon_FbaPackingCartonItems = new System.Collections.Generic.HashSet<Amazon_FbaPackingCartonItem>();
            Amazon_FbaPackingOptionPrepInstructions = new System.Collections.Generic.HashSet<Amazon_FbaPackingOptionPrepInstruction>();
        }
    }
}
