using CsvHelper;
using CsvHelper.Configuration;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services.Converters;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories;

/// <summary>
/// Factory for the open purchase order file. Each instance builds a CsvHelper writer whose columns
/// follow EntityClassMap, so column order and header text are fixed by that map and not by property
/// order on OutstandingPurchaseOrderRequest.
/// </summary>
internal
class OutstandingPurchaseOrderWriterFactory : NetStockCsvWriterFactoryBase<OutstandingPurchaseOrderRequest>
{
        public override
        string
        FileName
                => "po.csv";

        /// <summary>
        /// The file must always be produced, even when it would hold only the header row.
        /// </summary>
        public override
        bool
        IsRequired
                => true;

        /// <summary>
        /// The writer is created with leaveOpen set, so disposing the returned IWriter flushes CSV
        /// output but leaves the TextWriter open; the caller that supplied it still owns and must
        /// dispose it.
        /// </summary>
        public override
        IWriter
        CreateWriter(

                TextWriter              writer,
                Encoding                encoding=null,
                Action<BaseEntityConfiguration> configuration=null)
        {
                // When no encoding is passed, the TextWriter's own encoding is used, so the
                // configuration never reports an encoding different from the bytes actually
                // written.
                var cfg = new EntityConfiguration(encoding ?? writer.Encoding);

                // The caller's callback runs after the class map is registered, so it can override
                // any base setting, such as delimiter or culture, before the writer reads the
                // configuration.
                configuration?.Invoke(cfg);

                return new CsvWriter(writer, cfg, leaveOpen: true);
        }

        private
        sealed class EntityConfiguration : BaseEntityConfiguration
        {
                public EntityConfiguration(Encoding enc)
                        : base(enc)
                {
                        RegisterClassMap<EntityClassMap>();
                }
        }

        private
        sealed class EntityClassMap : ClassMap<OutstandingPurchaseOrderRequest>
        {
                public EntityClassMap()
                {
                        // Indexes start at 1 because of the pre-increment. Inserting a map between
                        // two others shifts every later column, so the sequence must match the
                        // column order the service expects.
                        var idx = 0;

                        // <item_code> is the primary key of the item. It must be unique. It must be prepended with the
                        // prefix "Product_" (For example: item_code 1001 must be converted to Product_1001). No negative 
                        // symbol permitted. Omitted or blank codes will be ignored. Product records must be added to the 
                        // database before transaction data can be uploaded. Numeric string arrives as quoted string with 
                        // leading underscore: "_0000102821 - F". Needs converting from "_XXXX" or "XXXX" to "Product_XXXX".

                        Map(x => x.ItemCode).Index(++idx).Name("Item Code").TypeConverter<PrePostFixStringIdentityConverter>().TypeConverterOption.Format("{0}");

                        // <location> is the primary key of the location. It must be unique. It must be prepended with the 
                        // prefix "Warehouse_" (For example: location 101 must be converted to Warehouse_101). Omitted or 
                        // blank codes will be ignored. Location records must be added to the database before transaction 
                        // data can be uploaded.

                        Map(x => x.Location).Index(++idx).Name("Location").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Warehouse_{0}");

                        // <supplier_code> is the primary key of the supplier. It must be unique. It must be prepended with 
                        // the prefix "Sup_" (For example: supplier 12 must be converted to Sup_12). Omitted or blank codes 
                        // will be ignored, and records will be assumed "Production" order. Supplier records must be added 
                        // to the database before purchase order data can be uploaded.

                        Map(x => x.SupplierCode).Index(++idx).Name("Supplier Code").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Sup_{0}"); 

                        // <order_no> is the purchase order number. This may be up to 30 characters long. And will be used 
                        // for indetifying arrival of goods.

                        Map(x => x.OrderNumber).Index(++idx).Name("Order Number");

                        // <order_line> is the line number within the order (normally 1, 2, 3...) It may be up to 30 
                        // characters long but normally numeric. And will be used for indentifying arrival of goods.

                        Map(x => x.LineNumber).Index(++idx).Name("Line Number");

                        // <trans_date> is the transaction date, order placed date, shipping date or purchase order
                        // raised date. It will be displayed for information on purchase order forecast reports.

                        Map(x => x.OrderDate).Index(++idx).Name("Order Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <ordered_qty> is the quantity ordered You must send the posetive value. No negative symbol 
                        // permitted.

                        Map(x => x.OrderQuantity).Index(++idx).Name("Order Quantity");

                        // <expected_date> is the date that the order is expected to arrive in the warehouse. This can be 
                        // changed by the warehouse purchasing officer and only overrides will be uploaded once usage has 
                        // started. For manual orders, we recommend that you always send this value as 1900/01/01 and allow 
                        // the system to calculate the date from the supplier's lead time.

                        Map(x => x.ExpectedArrivalDate).Index(++idx).Name("Expected Arrival Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <outstanding_qty> is the remaining quantity still outstanding on the order. Normally set to the 
                        // same as Order Qty on the initial order. For a backorder, this should be the outstanding remainder 
                        // still not despatched by the supplier.

                        Map(x => x.OutstandingQuantity).Index(++idx).Name("Outstanding Quantity");

                        // <order_type> is an optional field that can be used to identify backorders (indicated by a value of 
                        // "backorder").  Non-backorder values will not be diagnalyzed.  This field may be overridden on the 
                        // system tables.

                        Map(x => x.OrderType).Index(++idx).Name("Order Type");

                        // <p_unit_cost> is an optional field that is the purchase cost for the product at the time of order. Not 
                        // alteratered by the system, nor checked on the suppliers tables, though they may be overriden on the 
                        // system's supplier records. Needed if system is configured for keeping records of cost of stock 
                        // variances through control accounts.

                        Map(x => x.PurchaseUnitCost).Index(++idx).Name("Purchase Unit Cost");
                }
        }
}
