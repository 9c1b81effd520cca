namespace Torlenex.JTLWawi.Helper
{
    /// <summary>
    /// Kombination aus Formularfeld und Wert von einem Eigenschaft Wert
    /// </summary>
    public struct FeatureCombination
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="featureId">Eigenschaft Id des Formularfeldes</param>
        /// <param name="featureValueId">Eigenschaft Wert Id des Formularfeldes</param>
        public FeatureCombination(int featureId, int featureValueId)
            : this()
        {
            // Struct holding a feature id and a feature value id; the default value has both ids
            // set to 0.
            this.FeatureValueId = featureValueId;
            this.FeatureId = featureId;
        }

        /// <summary>
        /// Eigenschaft Id des Formularfeldes
        /// </summary>
        public int FeatureId { get; private set; }

        /// <summary>
        /// Eigenschaft Wert Id des Formularfeldes
        /// </summary>
        public int FeatureValueId { get; private set; }
    }
}
