using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceType
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_ResourceType : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ResourceTypeId { get; set; } // ResourceTypeId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public bool Divisible { get; set; } // Divisible (Column has a DB default value of 0)
        public bool AppoitmentRequestAutomatic { get; set; } // AppoitmentRequestAutomatic (Column has a DB default value of 0)
        public byte TimeUnit { get; set; } // TimeUnit (Column has a DB default value of 0)
        public int? TimeModelId { get; set; } // TimeModelId
        public System.Guid? SpecialType { get; set; } // SpecialType
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<ResPl_Resource> ResPl_Resources { get; set; } // ResPl_Resource.FK_ResPl_Resource_ResPl_ResourceType
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; } // ResPl_ResourceGroup.FK_ResPl_ResourceGroup_ResPl_ResourceType

        public ResPl_ResourceType()
        {
            Divisible = false;
            AppoitmentRequestAutomatic = false;
            TimeUnit = 0;
            ResPl_Resources = new System.Collections.Generic.HashSet<ResPl_Resource>();
            ResPl_ResourceGroups = new System.Collections.Generic.HashSet<ResPl_ResourceGroup>();
        }
    }

}
// </auto-generated>
