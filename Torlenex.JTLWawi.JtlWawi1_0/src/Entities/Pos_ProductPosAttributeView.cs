using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// One attribute name and value per row for an article.
    /// </summary>
    public class Pos_ProductPosAttributeView : EfBaseEntity {
        /// <summary>
        /// Artikel-ID
        /// </summary>
        public int ProductId { set; get; }
        /// <summary>
        /// Name des Merkmals
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Wert des Merkmals
        /// </summary>
        public string Value { set; get; }
        /// <summary>
        /// Numeric form of Value, null when the value is not numeric.
        /// </summary>
        public decimal? ValueDecimal { set; get; }
    }
}
