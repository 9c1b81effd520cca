/*
 * Links a File to a position. Each row carries the position, the AuftragId, the FileId, the
 * BenutzerId and a Filename, and has navigations to both File and Verkauf_AuftragPosition.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionFile : EfBaseEntity
    {
        public int AuftragPositionFileId { get; set; } // AuftragPositionFileId (Primary key)
        public int AuftragPositionId { get; set; } // AuftragPositionId
        public int AuftragId { get; set; } // AuftragId
        /// <summary>
        /// Non-nullable, so every row must name a file; the File navigation below follows this id.
        /// </summary>
        public int FileId { get; set; } // FileId
        public int BenutzerId { get; set; } // BenutzerId
        public string Filename { get; set; } // Filename (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.File File { get; set; } // fk_Verkauf_AuftragPositionFile_File1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionFile_Verkauf_AuftragPosition1
    }
}
