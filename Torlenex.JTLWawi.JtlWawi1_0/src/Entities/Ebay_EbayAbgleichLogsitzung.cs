using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ebay_EbayAbgleichLogsitzung : EfBaseEntity
    {
        public int EbayAbgleichLogsitzungId { get; set; }
        public int Typ { get; set; }
        public int BenutzerId { get; set; }
        public string Rechnername { get; set; }
        public System.DateTime Start { get; set; }
        public Nullable<System.DateTime> Ende { get; set; }
        public Nullable<byte> Status { get; set; }
        public string StatusMeldung { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual ICollection<Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; }
    
        public Ebay_EbayAbgleichLogsitzung()
        {
            this.Ebay_EbayAbgleichLogeintrags = new HashSet<Ebay_EbayAbgleichLogeintrag>();
        }
    }
}
