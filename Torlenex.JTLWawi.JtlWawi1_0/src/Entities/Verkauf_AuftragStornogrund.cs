namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Verkauf_AuftragStornogrund
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Verkauf_AuftragStornogrund : EfBaseEntity
    {
        public int AuftragStornogrundId { get; set; } // AuftragStornogrundId (Primary key)
        public string Stornogrund { get; set; } // Stornogrund (length: 255)
        public int AmazonMapping { get; set; } // AmazonMapping
        public string ScxMapping { get; set; } // SCXMapping (length: 255)
        public bool IstKommentarErforderlich { get; set; } // istKommentarErforderlich
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStorno> Verkauf_AuftragStornoes { get; set; } // fk_Verkauf_AuftragStorno_Verkauf_AuftragStornogrund1

        public Verkauf_AuftragStornogrund()
        {
            this.IstKommentarErforderlich = false;
            this.Verkauf_AuftragStornoes = new System.Collections.Generic.HashSet<Verkauf_AuftragStorno>();
        }
    }
}
