/*
 * Holds a named attribute value for a media file in one language.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaFileAttribute : EfBaseEntity, IMediaFileAttribute
    {
        /// <summary>
        /// MediendateiAttributId is spelled with a lowercase d, unlike MedienDateiId; keep both
        /// spellings as they are.
        /// </summary>
        public int MediendateiAttributId { get; set; }
        public int MedienDateiId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Wert { get; set; }
        public byte[] Rowversion { get; set; }

        public MediaFileAttribute()
        {
        }
    }
}
