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
/// Factory for detailed sales lines. It writes to sales.csv, the same file name as the monthly
/// factory, so only one of the two can be used for a given export without overwriting the other.
/// </summary>
internal
class SalesIssuesDetailedWriterFactory : NetStockCsvWriterFactoryBase<SalesIssuesDetailedRequest>
{
        public override
        string
        FileName
                => "sales.csv";

        public override
        bool
        IsRequired
                => true;

        /// <summary>
        /// The TextWriter stays open after the returned writer is disposed, and an explicit
        /// encoding overrides the writer's own.
        /// </summary>
        public override
        IWriter
        CreateWriter(

                TextWriter              writer,
                Encoding                encoding=null,
                Action<BaseEntityConfiguration> configuration=null)
        {
                var cfg = new EntityConfiguration(encoding ?? writer.Encoding);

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
        sealed class EntityClassMap : ClassMap<SalesIssuesDetailedRequest>
        {
                public
                EntityClassMap()
                {
                        // Columns are numbered from 1 in call order, so reordering the Map calls
                        // reorders the file.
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

                        // <customer_code> is the primary key of the customer. It must be unique. Omitted or 
                        // blank codes will be ignored, and records will be assumed "Production" order.

                        Map(x => x.CustomerCode).Index(++idx).Name("Customer Code");

                        // <date_placed> is the order date. This will be used to calculate demand timing.

                        Map(x => x.OrderDate).Index(++idx).Name("Order Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <date_sold> is the invoice date. This will be used to calculate reccomended date to reorder from 
                        // factory. Usage is calculated as quantity derived as <sales_qty> billed by <date_sold> per <date_placed>,
                        // and twelve month demand per item is defined as the sum of <sales_qty> billed by <date_sold> over the
                        // last twelve months.

                        Map(x => x.InvoiceDate).Index(++idx).Name("Invoice/Issue Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <sales_qty> is the quantity invoiced.

                        Map(x => x.SalesQuantity).Index(++idx).Name("Sales Quantity");

                        // <cost_of_sales_per_unit> is the cost to the company of furnishing stock to the customer. This is entirely optional and can be 
                        // set to zero or left out.

                        Map(x => x.CostOfSales).Index(++idx).Name("Cost of Sales");

                        // <sales_value> is the price invoiced to the customer.

                        Map(x => x.SalesValue).Index(++idx).Name("Sales Value");

                        // <issue_qty> is the quantity not billed.

                        Map(x => x.IssuesQuantity).Index(++idx).Name("Issues Quantity");

                        // <transaction_type> is the type of transaction.

                        Map(x => x.TransactionType).Index(++idx).Name("Transaction Type");
                }
        }

}
