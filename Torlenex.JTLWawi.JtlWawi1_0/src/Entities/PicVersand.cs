using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Repräsentiert die Zuordnung von Bildern, welche an Shops bzw. Plattformen versendet wurden.
    /// </summary>
    public class PicVersand : EfBaseEntity{
        /// <summary>
        /// Each row links one sent image of a single kind (article, category or property value) to
        /// the shop it went to; unused image links stay null.
        /// </summary>
        public int? ArtikelBildId { get; set; }
        public int? KategoriePictId { get; set; }
        public int? EigenschaftWertPictId { get; set; }
        public int? EaId { get; set; }
        public int? ShopId { get; set; }
        public string Mod { get; set; }
        /// <summary>
        /// Row version bytes of the record.
        /// </summary>
        public byte[] Rowversion { get; set; }
    }
}
