/*
 * Holds one media file of an article with path, URL, category, type, optional sort order and row
 * version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaFile : EfBaseEntity, IMediaFile
    {
        public int MedienDateiId { get; set; }
        public int ArtikelId { get; set; }
        public string Pfad { get; set; }
        public string Url { get; set; }
        public string Kategorie { get; set; }
        public string Typ { get; set; }
        /// <summary>
        /// Sort is a nullable short, so an unsorted file reads null rather than zero.
        /// </summary>
        public short? Sort { get; set; }
        public byte[] Rowversion { get; set; }

        public MediaFile()
        {
        }
    }
}
