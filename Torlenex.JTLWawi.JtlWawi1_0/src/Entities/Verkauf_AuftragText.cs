/*
 * Holds the four text fields of an Auftrag in one row per Auftrag, keyed by AuftragId and linked
 * to Verkauf_Auftrag. The constructor sets nothing, so all texts start as null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragText : EfBaseEntity
    {
        public int AuftragId { get; set; } // AuftragId (Primary key)
        public string Anmerkung { get; set; } // Anmerkung
        public string Drucktext { get; set; } // Drucktext
        public string Hinweis { get; set; } // Hinweis
        public byte[] Rowversion { get; set; } // Rowversion
        public string Vorgangsstatus { get; set; } // Vorgangsstatus

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_Auftrag Verkauf_Auftrag { get; set; } // fk_Verkauf_AuftragText_Verkauf_Auftrag1

        public Verkauf_AuftragText()
        {
        }
    }
}
