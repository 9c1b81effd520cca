/*
 * Has the file fields but no AuftragPositionFileId. Its key comment names AuftragPositionId, so
 * two files on one position share a key value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionFileView : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int AuftragId { get; set; } // AuftragId
        public int FileId { get; set; } // FileId
        public int BenutzerId { get; set; } // BenutzerId
        public string Filename { get; set; } // Filename (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
