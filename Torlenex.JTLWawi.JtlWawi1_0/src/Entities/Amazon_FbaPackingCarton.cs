using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaPackingCarton : EfBaseEntity
    {
        public int FbaPackingCartonId { get; set; }
        public int FbaPackingOptionPackingGroupId { get; set; }
        public int? FbaCartonDimensionId { get; set; }
        public string CartonDimensionName { get; set; }
        public decimal? CartonDimensionLength { get; set; }
        public decimal? CartonDimensionWidth { get; set; }
        public decimal? CartonDimensionHeight { get; set; }
        public int Quantity { get; set; }
        public decimal Weight { get; set; }
        public string ContentInformationSource { get; set; }
        public bool CalculateWeight { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaPackingCartonItem> Amazon_FbaPackingCartonItems { get; set; }
        public virtual Amazon_FbaCartonDimension Amazon_FbaCartonDimension { get; set; }
        public virtual Amazon_FbaPackingOptionPackingGroup Amazon_FbaPackingOptionPackingGroup { get; set; }

        public Amazon_FbaPackingCarton()
        {
            CalculateWeight = false;
            Amazon_FbaPackingCartonItems = new System.Collections.Generic.HashSet<Amazon_FbaPackingCartonItem>();
        }
    }
}
