using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// One variation name per row for an article.
    /// </summary>
    public class Pos_ProductVariantView : EfBaseEntity {
        /// <summary>
        /// Artikel-ID des Artikels
        /// </summary>
        public int ProductId { set; get; }
        /// <summary>
        /// Name der Variation
        /// </summary>
        public string VariantName { set; get; }
    }
}
