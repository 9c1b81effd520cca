using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_OperationStep : EfBaseEntity
    {
        public int OperationStepId { get; set; }
        public int OperationId { get; set; }
        public int Sort { get; set; }
        public byte[] Rowversion { get; set; }
        public string Name { get; set; }

        public virtual ICollection<pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; }
        public virtual ICollection<pps_OperationStepFile> pps_OperationStepFiles { get; set; }
        public virtual ICollection<pps_OperationStepSprache> pps_OperationStepSpraches { get; set; }
        public virtual ICollection<pps_WorkJobOperationStep> pps_WorkJobOperationSteps { get; set; }

        public virtual pps_Operation pps_Operation { get; set; }

        public pps_OperationStep()
        {
            Sort = 0;
            pps_BillOfMaterialComponents = new HashSet<pps_BillOfMaterialComponent>();
            pps_OperationStepFiles = new HashSet<pps_OperationStepFile>();
            pps_OperationStepSpraches = new HashSet<pps_OperationStepSprache>();
            pps_WorkJobOperationSteps = new HashSet<pps_WorkJobOperationStep>();
        }
    }
}
