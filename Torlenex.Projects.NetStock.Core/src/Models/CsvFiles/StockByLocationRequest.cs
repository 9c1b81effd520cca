/*
 * Row shape for one item's stock and replenishment data at one location, with costs, stock levels,
 * supply details, ordering limits and group identifiers. Rows order by ProductId first and then by
 * Location, so sorting a list puts every location of a product together in ascending location
 * order.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    using CsvHelper;
    using CsvHelper.Configuration;
    using CsvHelper.Configuration.Attributes;
    using CsvHelper.TypeConversion;

    public class StockByLocationRequest : INetStockEntity, IComparable<StockByLocationRequest>
    {
        public int ProductId { get; set; }

        public string ItemCode { get; set; }

        public int Location { get; set; }

        public DateTime? DateAdded { get; set; }

        public decimal InventoryUnitCost { get; set; }

        // ReSharper disable once InconsistentNaming
        public decimal PurchaseUnitCost { get; set; }

        public decimal? SellingPrice { get; set; }
        
        public int StockOnHand { get; set; }
        
        public int? AllocatedStock { get; set; }
        
        public string SupplyType { get; set; }
        
        public string SupplyCode { get; set; }
        
        public int VendorCode { get; set; }

        public string PurchaseUnitOfMeasure { get; set; }
        
        public int? PurchaseFactor { get; set; }
        
        public string PurchaseCurrencyCode { get; set; }
        
        public int? LeadTime { get; set; }
        
        // ReSharper disable once InconsistentNaming
        public string StockingIndicator { get; set; }
        
        public int? MinimumStock { get; set; }

        public int? MinimumOrderQty { get; set; }
        
        public int? OrderMultiple { get; set; }
        
        public int CategoryId { get; set; }

        public int CommodityGroupId { get; set; }

        public int ManufactureId { get; set; }

        public int ManufactureNumberId { get; set; }

        #region Nicht in MetaData vorhanden

        /// <summary>
        /// The Ignore attribute keeps this property out of CsvHelper's automatic mapping, so it is
        /// not written as a column.
        /// </summary>
        [Ignore]
        public int? SuccessorArticle { get; set; }

        #endregion

        /// <summary>
        /// Throws NullReferenceException when other is null. Example: ProductId 5 at Location 2
        /// against ProductId 5 at Location 7 falls to the location comparison and returns a
        /// negative value; ProductId 4 at Location 9 against ProductId 5 at Location 1 returns
        /// negative from ProductId alone.
        /// </summary>
        public int CompareTo(StockByLocationRequest other)
        {
            if (this.ProductId == other.ProductId)
            {
                if (this.Location == other.Location) return 0;
                return this.Location.CompareTo(other.Location);
            }

            return this.ProductId.CompareTo(other.ProductId);
        }
    }
}
