/*
 * Plain row shape keyed by four nullable ints: kArtikel, kSprache, kPlattform and kShop. Any of
 * them may be null in a row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfGetShopTextReturnModel
    {
        public System.Nullable<int> kArtikel { get; set; }

        public System.Nullable<int> kSprache { get; set; }

        public System.Nullable<int> kPlattform { get; set; }

        public System.Nullable<int> kShop { get; set; }

        /// <summary>
        /// The remaining members are free strings for the name, descriptions, URL path and tag
        /// texts. No length or format limits are set here.
        /// </summary>
        public string cName { get; set; }

        public string cBeschreibung { get; set; }

        public string cKurzBeschreibung { get; set; }

        public string cUrlPfad { get; set; }

        public string cTitleTag { get; set; }

        public string cMetaKeywords { get; set; }

        public string cMetaDescription { get; set; }

    }
}
