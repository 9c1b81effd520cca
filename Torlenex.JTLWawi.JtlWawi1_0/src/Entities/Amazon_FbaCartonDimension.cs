using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaCartonDimension : EfBaseEntity
    {
        public int FbaCartonDimensionId { get; set; }
        public string Name { get; set; }
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal Length { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingCarton> Amazon_FbaPackingCartons { get; set; }

        public Amazon_FbaCartonDimension()
        {
            Amazon_FbaPackingCartons = new System.Collections.Generic.HashSet<Amazon_FbaPackingCarton>();
        }
    }
}
