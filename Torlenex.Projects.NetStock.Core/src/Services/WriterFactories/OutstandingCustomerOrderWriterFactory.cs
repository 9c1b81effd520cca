/*
 * Builds CsvHelper writers for outstanding customer order rows in co.csv, following the same
 * pattern as the other writer factories. The configuration registers the class map before the
 * caller's callback runs. The CsvWriter leaves the TextWriter open. The map sets nine columns in
 * order, prefixing location ids and formatting two date columns.
 */
using CsvHelper;
using CsvHelper.Configuration;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services.Converters;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories;

internal class OutstandingCustomerOrderWriterFactory : NetStockCsvWriterFactoryBase<OutstandingCustomerOrderRequest>
{
    public override string FileName => @"co.csv";

    public override IWriter CreateWriter(TextWriter writer, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null)
    {
        // An explicit encoding wins over the writer's own. The callback can override settings
        // because it runs after the map is registered.
        var config = new EntityConfiguration(encoding ?? writer.Encoding);
        configuration?.Invoke(config);
        return new CsvWriter(writer, config, true);
    }
    private sealed class EntityConfiguration : BaseEntityConfiguration
    {
        public EntityConfiguration(Encoding enc) : base(enc)
        {
            RegisterClassMap<EntityClassMap>();
        }
    }

    private sealed class EntityClassMap : ClassMap<OutstandingCustomerOrderRequest>
    {
        public EntityClassMap()
        {
            // The pre-increment from 0 gives indexes 1 to 9 in declaration order. Reordering the
            // mappings reorders the columns.
            int counter = 0;
            Map(x => x.ItemCode, true)
                .Index(++counter, -1)
                .Name("Item Code")
                .TypeConverter<PrePostFixStringIdentityConverter>()
                    .TypeConverterOption.Format("{0}");
            // Location 5 is written as "Warehouse_5". When reading, text without that prefix gives
            // 0.
            Map(x => x.Location, true)
                .Index(++counter, -1)
                .Name("Location")
                .TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Warehouse_{0}");
            // Customer codes have no converter or prefix, unlike supplier codes in pohist.csv, so
            // the default conversion for their type applies.
            Map(x => x.CustomerCode, true)
                .Index(++counter, -1)
                .Name("Customer Code");
            Map(x => x.OrderNumber, true)
                .Index(++counter, -1)
                .Name("Order Number");
            Map(x => x.LineNumber, true)
                .Index(++counter, -1)
                .Name("Line Number");
            // "/" stands for the culture's date separator, so the written text depends on the
            // configured culture.
            Map(x => x.OrderDate, true)
                .Index(++counter, -1)
                .Name("Order Date")
                    .TypeConverterOption.Format("yyyy/MM/dd");
            Map(x => x.OrderQuantity, true)
                .Index(++counter, -1)
                .Name("Order Quantity");
            Map(x => x.RequestedDate, true)
                .Index(++counter, -1)
                .Name("Requested Date")
                    .TypeConverterOption.Format("yyyy/MM/dd");
            Map(x => x.OutstandingQuantity, true)
                .Index(++counter, -1)
                .Name("Outstanding Quantity");
        }
    }
}
