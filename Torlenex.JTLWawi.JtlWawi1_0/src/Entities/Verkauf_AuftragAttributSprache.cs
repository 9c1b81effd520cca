using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// The value of an order attribute in one language, keyed by attribute and language together.
    /// </summary>
    public class Verkauf_AuftragAttributSprache : EfBaseEntity
    {
        
        /// <summary>
        /// The two-column key allows only one value per attribute and language.
        /// </summary>
        public int AuftragAttributId { get; set; } // AuftragAttribut_ID (Primary key)
               
        public int SpracheId { get; set; } // Sprache_ID (Primary key)
               
        /// <summary>
        /// Only one of the typed value columns is expected to be filled, depending on the
        /// attribute; text values are limited to 2000 characters.
        /// </summary>
        public string WertVarchar { get; set; } // WertVarchar (length: 2000)
               
        public Nullable<int> WertInt { get; set; } // WertInt
               
        public Nullable<decimal> WertDecimal { get; set; } // WertDecimal
               
        public Nullable<System.DateTime> WertDateTime { get; set; } // WertDateTime
               
        /// <summary>
        /// Set by the database on each write.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION
        
        // Foreign keys

        /// <summary>
        /// Parent Verkauf_AuftragAttribut pointed by [Verkauf_AuftragAttributSprache].([AuftragAttributId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragAttribut Verkauf_AuftragAttribut { get; set; } // FK_Verkauf_AuftragAttributSprache_Verkauf_AuftragAttribut
    }
}
