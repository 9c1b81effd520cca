using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaPackingOptionPackingGroup : EfBaseEntity
    {
        public int FbaPackingOptionPackingGroupId { get; set; }
        public int FbaPackingOptionId { get; set; }
        public string PackingGroupId { get; set; }
        public byte Status { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingCarton> Amazon_FbaPackingCartons { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOptionPackingGroupItem> Amazon_FbaPackingOptionPackingGroupItems { get; set; }
        public virtual Amazon_FbaPackingOption Amazon_FbaPackingOption { get; set; }

        public Amazon_FbaPackingOptionPackingGroup()
        {
            Amazon_FbaPackingCartons = new System.Collections.Generic.HashSet<Amazon_FbaPackingCarton>();
            Amazon_FbaPackingOptionPackingGroupItems = new System.Collections.Generic.HashSet<Amazon_FbaPackingOptionPackingGroupItem>();
        }
    }
}
