/*
 * Has the same four strings as Verkauf_AuftragText but no Rowversion and no link back to the
 * Auftrag.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragTextView : EfBaseEntity
    {
        public int AuftragId { get; set; } // AuftragId (Primary key)
        public string Anmerkung { get; set; } // Anmerkung
        public string Drucktext { get; set; } // Drucktext
        public string Hinweis { get; set; } // Hinweis
        public string Vorgangsstatus { get; set; } // Vorgangsstatus
    }
}
