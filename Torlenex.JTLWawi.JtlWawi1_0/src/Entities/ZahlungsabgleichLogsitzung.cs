using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ZahlungsabgleichLogsitzung : EfBaseEntity
    {
        public int ZahlungsabgleichLogsitzungId { get; set; }
        public int Typ { get; set; }
        public int BenutzerId { get; set; }
        public string Rechnername { get; set; }
        public System.DateTime Start { get; set; }
        public System.DateTime? Ende { get; set; }
        public byte? Status { get; set; }
        public string StatusMeldung { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual System.Collections.Generic.ICollection<ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; }
        public virtual System.Collections.Generic.ICollection<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }
        public ZahlungsabgleichLogsitzung()
        {
            this.ZahlungsabgleichLogeintrags = new System.Collections.Generic.HashSet<ZahlungsabgleichLogeintrag>();
            this.ZahlungsausgangLogeintrags = new System.Collections.Generic.HashSet<ZahlungsausgangLogeintrag>();
        }
    } // class ZahlungsabgleichLogsitzung
} // namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
