/*
 * Carries the same columns as Rechnung_RechnungFile but has no File or Rechnung_Rechnung
 * navigation, so related rows must be read separately by FileId or RechnungId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungFileView : EfBaseEntity
    {
        public int RechnungFileId { get; set; } // RechnungFileId (Primary key)
        public int RechnungId { get; set; } // RechnungId
        public int FileId { get; set; } // FileId
        public int BenutzerId { get; set; } // BenutzerId
        public string Filename { get; set; } // Filename (length: 128)
        public int? DokumentTyp { get; set; } // DokumentTyp
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
