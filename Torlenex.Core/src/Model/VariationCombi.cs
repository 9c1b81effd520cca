/*
 * VariationCombi is an older, error-level obsolete subclass of ProductFeatureCombinationEntry. It
 * only hides Article with a version typed as SalesProduct, and both accessors pass straight
 * through to the base property.
 */
using System;
using System.ComponentModel;
using JetBrains.Annotations;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Model
{
    /// <summary>
    ///     Die Kombinationskapselung.
    /// </summary>
    [Obsolete("Use `ProductFeatureCombinationEntry` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
    public class VariationCombi : ProductFeatureCombinationEntry
    {
        /// <summary>
        /// Passes the product unchanged to the base constructor.
        /// </summary>
        public VariationCombi(SalesProduct product)
            : base(product)
        {
        }

        [NotNull]
        public new SalesProduct Article
        {
            [NotNull]
            get => base.Article;
            set => base.Article = value;
        }
    }
}
