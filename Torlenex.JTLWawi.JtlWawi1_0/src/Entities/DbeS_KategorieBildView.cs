/*
 * Carries one category image row: the raw bytes in Bild with their size and hash, plus the
 * category, platform, shop and image ids.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieBildView : EfBaseEntity
    {
        public int KategoriebildPlattformId { get; set; }
        public int KategorieId { get; set; }
        public int PlattformId { get; set; }
        public int ShopId { get; set; }
        public int BildId { get; set; }
        /// <summary>
        /// Inet is a plain byte here, while the feature and variation image views declare it
        /// nullable.
        /// </summary>
        public byte Inet { get; set; }
        public byte[] Bild { get; set; }
        public int Dateigroesse { get; set; }
        public string Hash { get; set; }
    }
}
