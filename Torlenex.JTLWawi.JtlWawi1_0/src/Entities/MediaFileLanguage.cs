/*
 * Holds the name and description of a media file in one language, keyed by the media file and
 * language ids.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaFileLanguage : EfBaseEntity, IMediaFileLanguage
    {
        public int MedienDateiId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }

        public MediaFileLanguage()
        {
        }
    }
}
