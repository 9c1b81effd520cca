/*
 * Mirrors Verkauf_AuftragKampagne property for property, keyed by AuftragId, but has no navigation
 * to Verkauf_Auftrag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_AuftragKampagneView : EfBaseEntity
    {
        
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
               
        /// <summary>
        /// All five text fields share a column length of 2000, and nothing here trims or checks
        /// them.
        /// </summary>
        public string Kampagne { get; set; } // Kampagne (length: 2000)
               
        public string KampagneName { get; set; } // KampagneName (length: 2000)
               
        public string KampagneDetail { get; set; } // KampagneDetail (length: 2000)
               
        public string Referrer { get; set; } // Referrer (length: 2000)
               
        public string UserAgent { get; set; } // UserAgent (length: 2000)
               
        public byte[] Rowversion { get; set; } // ROWVERSION
    }
}
