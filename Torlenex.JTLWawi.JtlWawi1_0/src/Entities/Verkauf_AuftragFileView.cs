namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for View Verkauf_AuftragFileView
    /// </summary>
    public class Verkauf_AuftragFileView:EfBaseEntity
    {
        /// <summary>
        /// The key spans order, file and user, so the same file attached to one order by two users
        /// gives two rows.
        /// </summary>
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
        public int FileId { get; set; } // File_ID (Primary key)
        public int BenutzerId { get; set; } // Benutzer_ID (Primary key)
        public string Filename { get; set; } // Filename (length: 512)
        public byte[] Rowversion { get; set; } // ROWVERSION
        /// <summary>
        /// DokumentTyp is not part of the key, so rows differing only in type collide.
        /// </summary>
        public int? DokumentTyp { get; set; } // DokumentTyp
    }
}
