namespace Torlenex.JTLWawi.Helper
{
    /// <summary>
    /// Pairs a variation with one of its values. Both properties are null in the default struct.
    /// </summary>
    public struct VariationConstraint
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="variation">Variation</param>
        /// <param name="variationValue">VariationValue</param>
        public VariationConstraint(VariationTuple variation, VariationValueTuple variationValue)
            : this()
        {
            this.Variation = variation;
            this.VariationValue = variationValue;
        }

        /// <summary>
        /// Variation Tuple
        /// </summary>
        public VariationTuple Variation { get; }

        /// <summary>
        /// VariationValue Tuple
        /// </summary>
        public VariationValueTuple VariationValue { get; }
    }
}
