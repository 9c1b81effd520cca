/*
 * MetaTag keeps a product's meta title, description and keywords. Each setter writes the value
 * into the product's default localized entry for a fixed SpecialPlattform value, then into this
 * attribute store under a fixed key. Getters read only from the attribute store, so they return
 * what was last stored through SetItem.
 */
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Model
{
    /// <summary>
    ///     Verwaltungsklasse für MetaTags.
    /// </summary>
    internal class MetaTag : AttributeItem, IMeta
    {
        /// <summary>
        /// Keys under which the three values are kept by GetItem and SetItem.
        /// </summary>
        private const string DescKeywoard = "meta_description";
        private const string TitleKeywoard = "meta_title";
        private const string KeywordsKeywoard = "meta_keywords";

        /// <inheritdoc />
        internal MetaTag(SalesProduct artikel)
            : base(artikel) { }

        /// <inheritdoc />
        public string Title
        {
            // The cast requires the stored item to be a string or null.
            get => (string)GetItem(TitleKeywoard);
            set
            {
                // AddOrGetDefaultLocalized is called on every set, so the localized copy and the
                // attribute entry receive the same value.
                Artikel.AddOrGetDefaultLocalized(SpecialPlattform.JtlWawi)
                    .TitleTag = value;
                SetItem(TitleKeywoard, value);
            }
        }

        /// <inheritdoc />
        public string Description
        {
            get => (string)GetItem(DescKeywoard);
            set
            {
                Artikel.AddOrGetDefaultLocalized(SpecialPlattform.JtlWawi)
                    .MetaDescription = value;

                SetItem(DescKeywoard, value);
            }
        }

        /// <inheritdoc />
        public string KeyWords
        {
            get => (string)GetItem(KeywordsKeywoard);
            set
            {
                Artikel.AddOrGetDefaultLocalized(SpecialPlattform.JtlWawi)
                    .MetaKeywords = value;
                SetItem(KeywordsKeywoard, value);
            }
        }
    }
}
