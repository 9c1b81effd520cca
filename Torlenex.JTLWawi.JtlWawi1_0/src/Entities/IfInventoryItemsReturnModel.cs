/*
 * Plain row shape describing one item: keys, number, name and GTIN, sales unit data, bool flags
 * and four decimal measures. It has no base class, key or row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfInventoryItemsReturnModel
    {
        public int kArtikel { get; set; }

        public string cItemNumber { get; set; }

        public string cItemName { get; set; }

        /// <summary>
        /// The target language key may be null, while the actual language key always holds an int.
        /// The sales unit pair below has both keys nullable.
        /// </summary>
        public System.Nullable<int> kItemDescriptionTargetLanguageKey { get; set; }

        public int kItemDescriptionActualLanguageKey { get; set; }

        public string cGtin { get; set; }

        public int kVaterArtikel { get; set; }

        public int kWarengruppe { get; set; }

        public System.Nullable<int> kVerkaufsEinheit { get; set; }

        public string cSalesUnitName { get; set; }

        public System.Nullable<int> kSalesUnitDescriptionTargetLanguageKey { get; set; }

        public System.Nullable<int> kSalesUnitDescriptionActualLanguageKey { get; set; }

        /// <summary>
        /// Typed bool despite the n prefix, as are the other flags in this group.
        /// </summary>
        public bool nIsActive { get; set; }

        public bool nIsDivisible { get; set; }

        public bool nHasShelfLifeEndDate { get; set; }

        public bool nHasBatchNumber { get; set; }

        public bool nHasSerialNumber { get; set; }

        public bool nIsSerialNumberTracking { get; set; }

        /// <summary>
        /// Length, width, height and weight are non-nullable decimals, so every row carries all
        /// four. No unit is stated here.
        /// </summary>
        public decimal fItemLength { get; set; }

        public decimal fItemWidth { get; set; }

        public decimal fItemHeight { get; set; }

        public decimal fItemWeight { get; set; }

    }
}
