/*
 * Each row has its own id besides AuftragId, a Guid Grund and a Referenz of at most 40 characters.
 * So one Auftrag can hold several of these rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragStornoSperre : EfBaseEntity
    {
        public int AuftragStornoSperreId { get; set; } // AuftragStornoSperreId (Primary key)
        public int AuftragId { get; set; } // AuftragId
        public Guid Grund { get; set; } // Grund
        public string Referenz { get; set; } // Referenz (length: 40)

        public Verkauf_AuftragStornoSperre()
        {
        }
    }
}
