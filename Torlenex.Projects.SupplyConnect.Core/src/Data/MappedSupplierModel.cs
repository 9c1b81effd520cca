/*
 * Entity stored in table ScMappedSuppliers that ties a supplier record to an int supplier id and a
 * source identity string. It also holds switches and last-run timestamps for catalog, stock and
 * order exchange. The class implements ISupplierMappingInfo explicitly, so code that sees only the
 * interface reads the mapped int id and the switches under the interface's own names. Most
 * properties are Catel-registered. SupplierId is a plain auto-property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScMappedSuppliers", Schema = "Torlenex")]
    public class MappedSupplierModel : SupplyConnectBaseModel, ISupplierMappingInfo
    {

        /// <summary>
        /// This column has its own index and is also the first column of UniqueSource. Together
        /// with SourceIdentity it allows a given source identity at most once per supplier.
        /// </summary>
        [Index, Index("UniqueSource", 1, IsUnique = true)]
        public Guid SupplierId { get; set; }

        [Index]
        public int JtlSupplierId
        {
            get { return GetValue<int>(JtlSupplierIdProperty); }
            set { SetValue(JtlSupplierIdProperty, value); }
        }

        public static readonly PropertyData JtlSupplierIdProperty = RegisterProperty<MappedSupplierModel, int>(x => x.JtlSupplierId);

        /// <summary>
        /// This is the second column of UniqueSource and also has a standalone index. MaxLength
        /// caps the stored string at 200 characters.
        /// </summary>
        [Index, Index("UniqueSource", 2, IsUnique = true)]
        [MaxLength(200)]
        public string SourceIdentity
        {
            get { return GetValue<string>(SourceIdentityProperty); }
            set { SetValue(SourceIdentityProperty, value); }
        }

        public static readonly PropertyData SourceIdentityProperty = RegisterProperty<MappedSupplierModel, string>(x => x.SourceIdentity);

        public bool CatalogData
        {
            get { return GetValue<bool>(CatalogDataProperty); }
            set { SetValue(CatalogDataProperty, value); }
        }

        public static readonly PropertyData CatalogDataProperty = RegisterProperty<MappedSupplierModel, bool>(x => x.CatalogData);


        /// <summary>
        /// This is nullable, so a row can have no catalog timestamp. The same applies to
        /// LastStockData.
        /// </summary>
        public DateTime? LastCatalogData
        {
            get { return GetValue<DateTime?>(LastCatalogDataProperty); }
            set { SetValue(LastCatalogDataProperty, value); }
        }

        public static readonly PropertyData LastCatalogDataProperty = RegisterProperty<MappedSupplierModel, DateTime?>(x => x.LastCatalogData);
        public bool StockData
        {
            get { return GetValue<bool>(StockDataProperty); }
            set { SetValue(StockDataProperty, value); }
        }

        public static readonly PropertyData StockDataProperty = RegisterProperty<MappedSupplierModel, bool>(x => x.StockData);

        public DateTime? LastStockData
        {
            get { return GetValue<DateTime?>(LastStockDataProperty); }
            set { SetValue(LastStockDataProperty, value); }
        }

        public static readonly PropertyData LastStockDataProperty = RegisterProperty<MappedSupplierModel, DateTime?>(x => x.LastStockData);

        public bool OrderExchangeActive
        {
            get { return GetValue<bool>(OrderExchangeActiveProperty); }
            set { SetValue(OrderExchangeActiveProperty, value); }
        }

        public static readonly PropertyData OrderExchangeActiveProperty = RegisterProperty<MappedSupplierModel, bool>(x => x.OrderExchangeActive);

        #region ISupplierMappingInfo Members

        /// <summary>
        /// Through the interface, SupplierId returns the int JtlSupplierId, not the Guid SupplierId
        /// property of this class. Callers using the interface never see the Guid.
        /// </summary>
        int ISupplierMappingInfo.SupplierId
        {
            get { return this.JtlSupplierId; }
        }

        string ISupplierMappingInfo.Identity
        {
            get { return this.SourceIdentity; }
        }

        bool ISupplierMappingInfo.CatalogExchange
        {
            get { return this.CatalogData; }
        }

        bool ISupplierMappingInfo.StockExchange
        {
            get { return this.StockData; }
        }

        bool ISupplierMappingInfo.OrderExchange
        {
            get { return this.OrderExchangeActive; }
        }

        #endregion ISupplierMappingInfo Members
    }
}
