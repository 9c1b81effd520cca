using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // BI_Logsitzung
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class BI_Logsitzung :EfBaseEntity // rev.eng.ignore
    {
        public int LogsitzungId { get; set; } // kLogsitzung (Primary key)
        public int BenutzerId { get; set; } // kBenutzer
        public string Rechnername { get; set; } // cRechnername (length: 255)
        public System.DateTime Start { get; set; } // dStart
        public System.DateTime? Ende { get; set; } // dEnde
        public byte? Status { get; set; } // nStatus
        public string StatusMeldung { get; set; } // cStatusMeldung

        public virtual System.Collections.Generic.ICollection<BI_Logeintrag> BI_Logeintrags { get; set; } // BI_Logeintrag.FK_tBI_Logsitzung_tBI_Logeintrag

        public BI_Logsitzung()
        {
            BI_Logeintrags = new System.Collections.Generic.HashSet<BI_Logeintrag>();
        }
    }
}
