using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_TimeModel
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_TimeModel : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TimeModelId { get; set; } // TimeModelId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<ResPl_Resource> ResPl_Resources { get; set; } // ResPl_Resource.FK_Resource_KTimeModel_ResPl_TimeModel
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; } // ResPl_TimeModelEntry.FK_ResPl_TimeModelEntry_ResPl_TimeModel
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; } // ResPl_TimeModelHoliday.FK_ResPl_TimeModelHoliday_ResPl_TimeModel
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelReplacement> ResPl_TimeModelReplacements_KTimeModel { get; set; } // ResPl_TimeModelReplacement.FK_ResPl_TimeModelReplacement_ResPl_TimeModel_K
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelReplacement> ResPl_TimeModelReplacements_KTimeModelReplaced { get; set; } // ResPl_TimeModelReplacement.FK_ResPl_TimeModelReplacement_ResPl_TimeModel_KReplaced

        public ResPl_TimeModel()
        {
            ResPl_Resources = new System.Collections.Generic.HashSet<ResPl_Resource>();
            ResPl_TimeModelEntries = new System.Collections.Generic.HashSet<ResPl_TimeModelEntry>();
            ResPl_TimeModelHolidays = new System.Collections.Generic.HashSet<ResPl_TimeModelHoliday>();
            ResPl_TimeModelReplacements_KTimeModel = new System.Collections.Generic.HashSet<ResPl_TimeModelReplacement>();
            ResPl_TimeModelReplacements_KTimeModelReplaced = new System.Collections.Generic.HashSet<ResPl_TimeModelReplacement>();
        }
    }

}
// </auto-generated>
