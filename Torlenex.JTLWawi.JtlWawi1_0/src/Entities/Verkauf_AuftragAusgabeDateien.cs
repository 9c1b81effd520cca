using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A log row recording one output, for example a print or mail, of an order document by a user.
    /// </summary>
    public class Verkauf_AuftragAusgabeDateien : EfBaseEntity
    {
        public int AuftragId { get; set; } // Auftrag_ID

        /// <summary>
        /// The date and output kind describe the event; the row's own id is
        /// AuftragAusgabeDateienId.
        /// </summary>
        public DateTime AusgabeDatum { get; set; } // AusgabeDatum

        public int AusgabeArt { get; set; } // AusgabeArt

        /// <summary>
        /// ErrorCode holds at most 255 characters.
        /// </summary>
        public string ErrorCode { get; set; } // ErrorCode (length: 255)

        public int BenutzerId { get; set; } // Benutzer_ID

        /// <summary>
        /// Nullable, so an output without a template can be recorded.
        /// </summary>
        public Nullable<int> VorlageId { get; set; } // Vorlage_ID

        public byte[] Rowversion { get; set; } // ROWVERSION

        public int AuftragAusgabeDateienId { get; set; } // AuftragAusgabeDateien_ID

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragAusgabeDateien].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragAusgabeDateien_Verkauf_Auftrag
    }
}
