/*
 * Builds CsvHelper writers for completed purchase order rows in pohist.csv, in the same way as the
 * other writer factories. The writer leaves the TextWriter open for the caller to dispose. The
 * class map sets twelve columns in order. It adds prefixes to location and supplier ids, formats
 * three date columns, and leaves the rest to default conversion.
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

internal class CompletedPurchaseOrderWriterFactory : NetStockCsvWriterFactoryBase<CompletedPurchaseOrderRequest>
{
    public override string FileName => @"pohist.csv";

    public override IWriter CreateWriter(TextWriter writer, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null)
    {
        // An explicit encoding wins over the writer's own. The callback runs last, so it can
        // override map-related settings.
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

    private sealed class EntityClassMap : ClassMap<CompletedPurchaseOrderRequest>
    {
        public EntityClassMap()
        {
            // The pre-increment from 0 numbers the columns 1 to 12 in declaration order. Inserting
            // a mapping shifts every later index.
            int counter = 0;
            Map(x => x.ItemCode, true)
                .Index(++counter, -1)
                .Name("Item Code")
                .TypeConverter<PrePostFixStringIdentityConverter>()
                    .TypeConverterOption.Format("{0}");
            Map(x => x.Location, true)
                .Index(++counter, -1)
                .Name("Location")
                .TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Warehouse_{0}");
            // Supplier 42 is written as "Sup_42". Reading back extracts the digits after the
            // prefix, and unmatched text becomes 0.
            Map(x => x.SupplierCode, true)
                .Index(++counter, -1)
                .Name("Supplier Code")
                .TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Sup_{0}");
            Map(x => x.OrderNumber, true)
                .Index(++counter, -1)
                .Name("Order Number");
            Map(x => x.LineNumber, true)
                .Index(++counter, -1)
                .Name("Line Number");
            // In .NET date formats "/" means the culture's date separator. A culture that uses "."
            // therefore writes dots instead of slashes.
            Map(x => x.OrderDate, true)
                .Index(++counter, -1)
                .Name("Order Date")
                    .TypeConverterOption.Format("yyyy/MM/dd");
            Map(x => x.OrderQuantity, true)
                .Index(++counter, -1)
                .Name("Order Quantity");
            Map(x => x.ExpectedArrivalDate, true)
                .Index(++counter, -1)
                .Name("Expected Arrival Date")
                    .TypeConverterOption.Format("yyyy/MM/dd");
            Map(x => x.OrderUrgency, true)
                .Index(++counter, -1)
                .Name("Order Urgency");
            Map(x => x.QuantityReceived, true)
                .Index(++counter, -1)
                .Name("Quantity Received");
            Map(x => x.DateOfReceipt, true)
                .Index(++counter, -1)
                .Name("Date of Receipt")
                    .TypeConverterOption.Format("yyyy/MM/dd");
            // Unit cost uses its type's default conversion and the configured culture.
            Map(x => x.PurchaseUnitCost, true)
                .Index(++counter, -1)
                .Name("Purchase Unit Cost");
        }
    }
}
