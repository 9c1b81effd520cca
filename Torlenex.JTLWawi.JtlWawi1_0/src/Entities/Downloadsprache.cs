/*
 * Per-language text for a download, identified by DownloadId and SpracheId, the same pairing
 * DEPRECATED_ProcessParameterLanguage uses.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Downloadsprache : EfBaseEntity
    {
        public int DownloadId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
