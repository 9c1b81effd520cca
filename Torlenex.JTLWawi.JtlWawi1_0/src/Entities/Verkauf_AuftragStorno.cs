/*
 * Records a Storno for one Auftrag: user, Stornogrund id, time and a Kommentar. Its navigation
 * leads to the Verkauf_AuftragStornogrund row, whose Verkauf_AuftragStornoes collection lists
 * these records.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragStorno : EfBaseEntity
    {
        public int AuftragId { get; set; }
        public int BenutzerId { get; set; }
        public int AuftragStornogrundId { get; set; }
        public DateTime Storniert { get; set; }
        public string Kommentar { get; set; }

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStornogrund Verkauf_AuftragStornogrund { get; set; } // fk_Verkauf_AuftragStorno_Verkauf_AuftragStornogrund1

        public Verkauf_AuftragStorno()
        {
        }
    }
}
