using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// One option name and value per row for an article.
    /// </summary>
    public class Pos_ProductOptionView : EfBaseEntity {
        /// <summary>
        /// Artikel-ID
        /// </summary>
        public int ProductId { set; get; }
        /// <summary>
        /// Name der Eigenschaft
        /// </summary>
        public string OptionName { set; get; }
        /// <summary>
        /// Wert der Eigenschaft
        /// </summary>
        public string OptionValue { set; get; }
    }
}
