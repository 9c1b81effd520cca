using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_AmazonabgleichLogsitzung : EfBaseEntity
    {
        public Amazon_AmazonabgleichLogsitzung()
        {
            Amazon_VcsSelfInvoiceLogeintrags = new HashSet<Amazon_VcsSelfInvoiceLogeintrag>();
        }

        public int AmazonabgleichLogsitzungId { get; set; }
        public int Typ { get; set; }
        public int BenutzerId { get; set; }
        public string Rechnername { get; set; }
        public System.DateTime Start { get; set; }
        public System.DateTime? Ende { get; set; }
        public byte? Status { get; set; }
        public string StatusMeldung { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual ICollection<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }
    }
}
