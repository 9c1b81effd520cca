/*
 * Links one File to one Rechnung_Rechnung through FileId and RechnungId, and records BenutzerId,
 * Filename and an optional DokumentTyp. The two navigations let Entity Framework reach either side
 * from a row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungFile : EfBaseEntity
    {
        public int RechnungFileId { get; set; } // RechnungFileId (Primary key)
        public int RechnungId { get; set; } // RechnungId
        public int FileId { get; set; } // FileId
        public int BenutzerId { get; set; } // BenutzerId
        public string Filename { get; set; } // Filename (length: 128)
        /// <summary>
        /// Nullable, so a file without a type stays null rather than 0.
        /// </summary>
        public int? DokumentTyp { get; set; } // DokumentTyp
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual File File { get; set; } // FK_Rechnung_RechnungFile_File
        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungFile_Rechnung_Rechnung
    }
}
