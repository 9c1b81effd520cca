/*
 * Plain row shape that combines bin data with item data. It holds warehouse and bin fields, then
 * the same item fields as IfInventoryItemsReturnModel except nIsActive. After those come batch,
 * shelf-life date, stock and reserved quantities, and sales unit fields. It has no base class or
 * row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfStockAccountsReturnModel
    {
        public int kId { get; set; }

        public int kWarenLager { get; set; }

        public bool nIsWarehouseManagement { get; set; }

        public bool nIsCommentMandatoryForStockOut { get; set; }

        public int kWarenLagerPlatz { get; set; }

        /// <summary>
        /// kWarenLagerPlatzTyp is the only nullable member of the bin group. nBinStatus is a plain
        /// int with no values defined here.
        /// </summary>
        public System.Nullable<int> kWarenLagerPlatzTyp { get; set; }

        public string cBinName { get; set; }

        public int nBinStatus { get; set; }

        public int kArtikel { get; set; }

        public string cItemNumber { get; set; }

        public string cItemName { get; set; }

        public System.Nullable<int> kItemDescriptionTargetLanguageKey { get; set; }

        public int kItemDescriptionActualLanguageKey { get; set; }

        public string cGtin { get; set; }

        public int kVaterArtikel { get; set; }

        public int kWarengruppe { get; set; }

        public bool nIsDivisible { get; set; }

        public bool nHasShelfLifeEndDate { get; set; }

        public bool nHasBatchNumber { get; set; }

        public bool nHasSerialNumber { get; set; }

        public bool nIsSerialNumberTracking { get; set; }

        public decimal fItemLength { get; set; }

        public decimal fItemWidth { get; set; }

        public decimal fItemHeight { get; set; }

        public decimal fItemWeight { get; set; }

        /// <summary>
        /// Batch number and shelf-life date can be empty whatever nHasBatchNumber or
        /// nHasShelfLifeEndDate say, because nothing here ties them together.
        /// </summary>
        public string cBatchNumber { get; set; }

        public System.Nullable<System.DateTime> dShelfLifeEndDate { get; set; }

        /// <summary>
        /// Stock and reserved quantities are decimals, so fractional amounts fit. No rule here
        /// keeps the reserved quantity at or below stock.
        /// </summary>
        public decimal fStockQuantity { get; set; }

        public decimal fReservedQuantity { get; set; }

        public System.Nullable<int> kVerkaufsEinheit { get; set; }

        public string cSalesUnitName { get; set; }

        public System.Nullable<int> kSalesUnitDescriptionTargetLanguageKey { get; set; }

        public System.Nullable<int> kSalesUnitDescriptionActualLanguageKey { get; set; }

    }
}
