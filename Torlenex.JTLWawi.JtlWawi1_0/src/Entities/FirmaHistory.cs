namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FirmaHistory : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public FirmaHistory()
        {
            this.Verkauf_Auftrags = new HashSet<Verkauf_Auftrag>();
            this.Rechnung_ExternerBelegs = new HashSet<Rechnung_ExternerBeleg>();
            this.Verkauf_ExterneRechnungs = new HashSet<Verkauf_ExterneRechnung>();
        }
    
        public int FirmaHistoryId { get; set; }
        public int FirmaId { get; set; }
        public string Name { get; set; }
        public string Unternehmer { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string Www { get; set; }
        public string Bank { get; set; }
        public string SteuerNr { get; set; }
        public string Iban { get; set; }
        public string Bic { get; set; }
        public string KontoInhaber { get; set; }
        public string GlaeubigerId { get; set; }
        public string LandIso { get; set; }
        public string PayPalEMail { get; set; }
        public bool Kleinunternehmer { get; set; }
        public byte[] Rowversion { get; set; }
    
        public virtual ICollection<Rechnung_ExternerBeleg> Rechnung_ExternerBelegs { get; set; }
        public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; }
        public virtual ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; }
    }
}
