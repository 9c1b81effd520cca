using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaInbound : EfBaseEntity
    {
        public int FbaInboundId { get; set; }
        public int UmlagerungId { get; set; }
        public int UserId { get; set; }
        public int PlattformId { get; set; }
        public byte ShippingServiceProvider { get; set; }
        public string PlanId { get; set; }
        public bool UseGlobalPackagingDetails { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaInboundPosition> Amazon_FbaInboundPositions { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingOption> Amazon_FbaPackingOptions { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPlacementOption> Amazon_FbaPlacementOptions { get; set; }
        public virtual Rearrangement Rearrangement { get; set; }

        public Amazon_FbaInbound()
        {
            Amazon_FbaInboundPositions = new System.Collections.Generic.HashSet<Amazon_FbaInboundPosition>();
            Amazon_FbaPackingOptions = new System.Collections.Generic.HashSet<Amazon_FbaPackingOption>();
            Amazon_FbaPlacementOptions = new System.Collections.Generic.HashSet<Amazon_FbaPlacementOption>();
        }
    }
}
