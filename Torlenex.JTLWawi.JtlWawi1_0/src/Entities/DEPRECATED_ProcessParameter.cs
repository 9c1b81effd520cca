namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class DEPRECATED_ProcessParameter : EfBaseEntity
    {
        public int ProcessParameterId { get; set; }
        public System.Guid Relation { get; set; }
        public System.Guid PrimaryReference { get; set; }
        public System.Guid SecondaryReference { get; set; }
        public int FieldType { get; set; }
        public int Origin { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string GroupName { get; set; }
        public int Sort { get; set; }
        public byte[] Rowversion { get; set; }
        public bool Deleted { get; set; }
    
        public virtual ICollection<DEPRECATED_ProcessParameterAssignment> DEPRECATED_ProcessParameterAssignments_KLinkedProcessParameter { get; set; }
        public virtual ICollection<DEPRECATED_ProcessParameterAssignment> DEPRECATED_ProcessParameterAssignments_KProcessParameter { get; set; }
        public virtual ICollection<DEPRECATED_ProcessParameterLanguage> DEPRECATED_ProcessParameterLanguages { get; set; }
    
        public DEPRECATED_ProcessParameter()
        {
            this.Deleted = false;
            this.DEPRECATED_ProcessParameterAssignments_KLinkedProcessParameter = new HashSet<DEPRECATED_ProcessParameterAssignment>();
            this.DEPRECATED_ProcessParameterAssignments_KProcessParameter = new HashSet<DEPRECATED_ProcessParameterAssignment>();
            this.DEPRECATED_ProcessParameterLanguages = new HashSet<DEPRECATED_ProcessParameterLanguage>();
        }
    }

}
