/*
 * Mirrors the scalar fields of Verkauf_AuftragAusgabeDateien but leaves out its Rowversion, its
 * AuftragAusgabeDateien_ID and the navigation to Verkauf_Auftrag.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_AuftragAusgabeDateienView : EfBaseEntity
    {
        public int AuftragId { get; set; } // Auftrag_ID

        /// <summary>
        /// Here AusgabeDatum and AusgabeArt are marked as key columns, while AuftragId is not.
        /// </summary>
        public DateTime AusgabeDatum { get; set; } // AusgabeDatum (Primary key)

        public int AusgabeArt { get; set; } // AusgabeArt (Primary key)

        public string ErrorCode { get; set; } // ErrorCode (length: 255)

        public int BenutzerId { get; set; } // Benutzer_ID

        public Nullable<int> VorlageId { get; set; } // Vorlage_ID
    }
}
