using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceGroup
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_ResourceGroup : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ResourceGroupId { get; set; } // ResourceGroupId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public int? ResourceTypeId { get; set; } // ResourceTypeId
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<ResPl_Resource> ResPl_Resources { get; set; } // ResPl_Resources.FK_ResPl_ResourceGroup_ResPl_Resource

        // Foreign keys
        public virtual ResPl_ResourceType ResPl_ResourceType { get; set; } // FK_ResPl_ResourceGroup_ResPl_ResourceType

        public ResPl_ResourceGroup()
        {
            ResPl_Resources = new System.Collections.Generic.HashSet<ResPl_Resource>();
        }
    }

}
// </auto-generated>
