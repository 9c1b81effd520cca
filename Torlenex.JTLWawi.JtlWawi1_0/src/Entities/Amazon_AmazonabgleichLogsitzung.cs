using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// tAmazonAbgleichLogSitzung
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Amazon_AmazonabgleichLogsitzung : EfBaseEntity
    {
        public int AmazonabgleichLogsitzungId { get; set; } // AmazonabgleichLogsitzungID (Primary key)
        public System.Int32  Typ { get; set; } // Typ
        public System.Int32  BenutzerId { get; set; } // BenutzerID
        public System.String Rechnername { get; set; } // Rechnername
        public System.DateTime  Start { get; set; } // Start
        public System.DateTime? Ende { get; set; } // Ende
        public System.Byte? Status { get; set; } // Status
        public System.String StatusMeldung { get; set; } // StatusMeldung
        public System.Byte[] Rowversion { get; set; } // rowversion

        public virtual ICollection<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; } // tAmazonVCSSelfInvoiceLogeintrag.FK_tAmazonVCSSelfInvoiceLogeintrag_tAmazonAbgleichLogSitzung

        public Amazon_AmazonabgleichLogsitzung()
        {
            Amazon_VcsSelfInvoiceLogeintrags = new HashSet<Amazon_VcsSelfInvoiceLogeintrag>();
        }
    }
}
