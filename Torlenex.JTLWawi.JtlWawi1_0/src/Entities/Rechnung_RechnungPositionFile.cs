/*
 * Links one File to a Rechnung_RechnungPosition and also to its Rechnung_Rechnung, holding both
 * RechnungPositionId and RechnungId with a navigation for each. The two ids are independent
 * properties, so a new row needs both set, along with FileId, BenutzerId and Filename.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionFile : EfBaseEntity
    {
        public int RechnungPositionFileId { get; set; } // RechnungPositionFileId (Primary key)
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public int RechnungId { get; set; } // RechnungId
        public int FileId { get; set; } // FileId
        public int BenutzerId { get; set; } // BenutzerId
        public string Filename { get; set; } // Filename (length: 128)
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual File File { get; set; } // FK_Rechnung_RechnungPositionFile_File
        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungPositionFile_Rechnung_Rechnung
        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungPositionFile_Rechnung_RechnungPosition
    }
}
