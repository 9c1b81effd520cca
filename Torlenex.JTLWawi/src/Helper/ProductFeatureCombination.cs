namespace Torlenex.JTLWawi.Helper
{
    /// <summary>
    /// Formular Attribut
    /// </summary>
    public struct ProductFeatureCombination
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="productId">Artikel Id</param>
        /// <param name="featureCombinationId">Eigenschaftskombination des Artikels, siehe <see cref="FeatureCombination"/></param>
        public ProductFeatureCombination(int productId, int featureCombinationId)
            : this()
        {
            // Pairs a product id with a feature combination id; both are 0 in the default struct.
            this.FeatureCombinationId = featureCombinationId;
            this.ProductId = productId;
        }

        /// <summary>
        /// Artikel Id
        /// </summary>
        public int ProductId { get; private set; }

        /// <summary>
        /// Eigenschaftskombination des Artikels, siehe <see cref="FeatureCombination"/>
        /// </summary>
        public int FeatureCombinationId { get; private set; }
    }
}
