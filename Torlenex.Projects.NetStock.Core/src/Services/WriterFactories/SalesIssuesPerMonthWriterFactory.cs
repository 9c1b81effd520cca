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
/// Monthly totals variant of the sales file, sharing the sales.csv name with the detailed factory.
/// Choose one per export.
/// </summary>
internal
class SalesIssuesPerMonthWriterFactory : NetStockCsvWriterFactoryBase<SalesIssuesPerMonthRequest>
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
        /// Same ownership rule as the other factories: the caller keeps and disposes the
        /// TextWriter.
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
                public
                EntityConfiguration(Encoding enc)
                        : base(enc)
                {
                        RegisterClassMap<EntityClassMap>();
                }
        }

        private
        sealed class EntityClassMap : ClassMap<SalesIssuesPerMonthRequest>
        {
                public
                EntityClassMap()
                {
                        // Columns are numbered from 1 in call order. Period is written in the same
                        // yyyy/MM/dd form as the other date columns, so each month is sent as a
                        // full date.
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

                        // <Period> is the review period.

                        Map(x => x.Period).Index(++idx).Name("Period").TypeConverterOption.Format("yyyy/MM/dd");

                        // <sales_qty> is the quantity invoiced.

                        Map(x => x.SalesQuantity).Index(++idx).Name("Sales Quantity");

                        // <cost_of_sales_per_unit> is the cost to the company of furnishing stock to the customer. This is entirely optional and can be 
                        // set to zero or left out.

                        Map(x => x.CostOfSales).Index(++idx).Name("Cost of Sales");

                        // <sales_value> is the price invoiced to the customer.

                        Map(x => x.SalesValue).Index(++idx).Name("Sales Value");

                        // <issue_qty> is the quantity not billed.

                        Map(x => x.IssuesQuantity).Index(++idx).Name("Issues Quantity");
                }

        }

}
