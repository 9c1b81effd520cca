namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Verkauf_AuftragAttribut:EfBaseEntity
    {
        public Verkauf_AuftragAttribut()
        {
            this.Verkauf_AuftragAttributSpraches = new HashSet<Verkauf_AuftragAttributSprache>();
        }
    
        public int AuftragAttributId { get; set; } // AuftragAttribut_ID (Primary key)
        public int AuftragId { get; set; } // Auftrag_ID
        public int AttributId { get; set; } // Attribut_ID
        public byte[] Rowversion { get; set; } // ROWVERSION
    
        // Reverse navigation
    
        /// <summary>
        /// Child Verkauf_AuftragAttributSpraches where [Verkauf_AuftragAttributSprache].[AuftragAttribut_ID] = [Verkauf_AuftragAttribut].[AuftragAttribut_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragAttributSprache> Verkauf_AuftragAttributSpraches { get; set; } // Verkauf_AuftragAttributSprache.FK_Verkauf_AuftragAttributSprache_Verkauf_AuftragAttribut
    
        // Foreign keys
    
        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragAttribut].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragAttribut_Verkauf_Auftrag
    }
}
