namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for Table Verkauf_AuftragLabel
    /// </summary>
    public class Verkauf_AuftragLabel:EfBaseEntity
    {
        /// <summary>
        /// The key is order and label together, so each label can be attached to an order only
        /// once.
        /// </summary>
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
        public int LabelId { get; set; } // Label_ID (Primary key)
        /// <summary>
        /// Set by the database on each write.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION
    
        // Foreign keys
    
        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragLabel].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragLabel_Verkauf_Auftrag
    }
}
