using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_TimeModelType
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_TimeModelType : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TimeModelTypeId { get; set; } // TimeModelTypeId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public bool Available { get; set; } // Available (Column has a DB default value of 0)
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; } // ResPl_TimeModelEntry.FK_ResPl_TimeModelEntry_ResPl_TimeModelType
        public virtual System.Collections.Generic.ICollection<ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; } // ResPl_TimeModelHoliday.FK_ResPl_TimeModelHoliday_ResPl_TimeModelType

        public ResPl_TimeModelType()
        {
            Available = false;
            ResPl_TimeModelEntries = new System.Collections.Generic.HashSet<ResPl_TimeModelEntry>();
            ResPl_TimeModelHolidays = new System.Collections.Generic.HashSet<ResPl_TimeModelHoliday>();
        }
    }

}
// </auto-generated>
