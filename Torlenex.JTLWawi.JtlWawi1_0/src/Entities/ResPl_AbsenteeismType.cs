using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_AbsenteeismType
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_AbsenteeismType : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbsenteeismTypeId { get; set; } // AbsenteeismTypeId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; } // ResPl_ResourceAbsenteeism.FK_ResPl_ResourceAbsenteeism_ResPl_AbsenteeismType

        public ResPl_AbsenteeismType()
        {
            this.ResPl_ResourceAbsenteeism = new System.Collections.Generic.HashSet<ResPl_ResourceAbsenteeism>();
        }
    }

}
// </auto-generated>
