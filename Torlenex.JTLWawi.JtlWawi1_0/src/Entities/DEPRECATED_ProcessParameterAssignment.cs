namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class DEPRECATED_ProcessParameterAssignment : EfBaseEntity
    {
        public int ProcessParameterAssignmentId { get; set; }
        public int ProcessParameterId { get; set; }
        public int PrimaryReferenceId { get; set; }
        public System.Guid PrimaryReference { get; set; }
        public int UsageType { get; set; }
        public bool IsRequired { get; set; }
        public decimal? DefaultValueDecimal { get; set; }
        public int? DefaultValueInt { get; set; }
        public string DefaultValueText { get; set; }
        public byte[] Rowversion { get; set; }
        public bool Deleted { get; set; }
    
        public virtual ICollection<DEPRECATED_ProcessParameterValue> DEPRECATED_ProcessParameterValues_KLinkedProcessParameterAssignment { get; set; }
        public virtual ICollection<DEPRECATED_ProcessParameterValue> DEPRECATED_ProcessParameterValues_KProcessParameterAssignment { get; set; }
        public virtual DEPRECATED_ProcessParameter DEPRECATED_ProcessParameter_KLinkedProcessParameter { get; set; }
        public virtual DEPRECATED_ProcessParameter DEPRECATED_ProcessParameter_KProcessParameter { get; set; }
        public int? LinkedProcessParameterId {get;set;}

        public DEPRECATED_ProcessParameterAssignment()
        {
            this.UsageType = 0;
            this.IsRequired = false;
            this.Deleted = false;
            this.DEPRECATED_ProcessParameterValues_KLinkedProcessParameterAssignment = new HashSet<DEPRECATED_ProcessParameterValue>();
            this.DEPRECATED_ProcessParameterValues_KProcessParameterAssignment = new HashSet<DEPRECATED_ProcessParameterValue>();
        }
    }
}
