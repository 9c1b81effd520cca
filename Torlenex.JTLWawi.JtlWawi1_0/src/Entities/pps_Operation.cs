using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_Operation : EfBaseEntity
    {
        public int OperationId { get; set; }
        public string OperationNumber { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Rowversion { get; set; }
        public bool IsInternal { get; set; }
        public DateTimeOffset Created { get; set; }
        public System.Nullable<int> BenutzerLastChangedId { get; set; }
        public DateTimeOffset LastChanged { get; set; }
        public bool IsInactive { get; set; }
        public bool IsCompletionMandatory { get; set; }

        public virtual ICollection<pps_OperationFile> pps_OperationFiles { get; set; }
        public virtual ICollection<pps_OperationLabel> pps_OperationLabels { get; set; }
        public virtual ICollection<pps_OperationStep> pps_OperationSteps { get; set; }
        public virtual ICollection<pps_WorkJobOperation> pps_WorkJobOperations { get; set; }

        public pps_Operation()
        {
            IsInternal = false;
            IsInactive = false;
            IsCompletionMandatory = false;
            pps_OperationFiles = new HashSet<pps_OperationFile>();
            pps_OperationLabels = new HashSet<pps_OperationLabel>();
            pps_OperationSteps = new HashSet<pps_OperationStep>();
            pps_WorkJobOperations = new HashSet<pps_WorkJobOperation>();
        }
    }
}
