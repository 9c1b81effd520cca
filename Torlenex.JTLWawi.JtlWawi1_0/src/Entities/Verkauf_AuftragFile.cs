namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for Table Verkauf_AuftragFile
    /// </summary>
    public class Verkauf_AuftragFile:EfBaseEntity
    {
        /// <summary>
        /// Links a stored file to an order. Deleting either the file or the order deletes this link
        /// by cascade.
        /// </summary>
        public int AuftragFileId { get; set; } // AuftragFile_ID (Primary key)
        public int AuftragId { get; set; } // Auftrag_ID
        /// <summary>
        /// FileId must refer to an existing file row.
        /// </summary>
        public int FileId { get; set; } // File_ID
        public int BenutzerId { get; set; } // Benutzer_ID
        /// <summary>
        /// The file name allows at most 512 characters.
        /// </summary>
        public string Filename { get; set; } // Filename (length: 512)
        /// <summary>
        /// Nullable, so a file without a document type can be attached.
        /// </summary>
        public int? DokumentTyp { get; set; } // DokumentTyp
        public byte[] Rowversion { get; set; } // ROWVERSION
    
        // Foreign keys
    
        /// <summary>
        /// Parent File pointed by [Verkauf_AuftragFile].([FileId]) ON DELETE CASCADE
        /// </summary>
        public virtual File File { get; set; } // FK_Verkauf_AuftragFile_File

        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragFile].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragFile_Verkauf_Auftrag
    }
}
