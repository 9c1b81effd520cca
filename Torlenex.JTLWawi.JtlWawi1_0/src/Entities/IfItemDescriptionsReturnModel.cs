/*
 * Plain row shape for one item's texts. It holds the item key, a nullable target and a
 * non-nullable actual language key, and the name, description, URL and meta strings.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfItemDescriptionsReturnModel
    {
        public int kArtikel { get; set; }

        public System.Nullable<int> kTargetLanguageKey { get; set; }

        public int kActualLanguageKey { get; set; }

        public string cItemName { get; set; }

        public string cItemDescription { get; set; }

        public string cItemDescriptionShort { get; set; }

        public string cItemUrl { get; set; }

        public string cItemMetaDescription { get; set; }

        public string cItemMetaKeywords { get; set; }

        public string cItemTitleTag { get; set; }

    }
}
