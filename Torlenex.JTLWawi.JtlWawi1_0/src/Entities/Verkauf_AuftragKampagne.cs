using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Campaign and referral data captured with an order; there is one row per order, removed with
    /// the order by cascade.
    /// </summary>
    public class Verkauf_AuftragKampagne : EfBaseEntity
    {
        
        /// <summary>
        /// This is the primary key and also the foreign key to the order.
        /// </summary>
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
               
        /// <summary>
        /// Each text column allows at most 2000 characters.
        /// </summary>
        public string Kampagne { get; set; } // Kampagne (length: 2000)
               
        public string KampagneName { get; set; } // KampagneName (length: 2000)
               
        public string KampagneDetail { get; set; } // KampagneDetail (length: 2000)
               
        public string Referrer { get; set; } // Referrer (length: 2000)
               
        public string UserAgent { get; set; } // UserAgent (length: 2000)
               
        /// <summary>
        /// Set by the database on every write.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION
        

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragKampagne].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragKampagne_Verkauf_Auftrag
    }
}
