/*
 * Builds CsvHelper writers for bill-of-material rows in bom.csv. CreateWriter builds a
 * configuration with the class map registered, lets the caller's callback adjust it, and wraps the
 * TextWriter in a CsvWriter that leaves it open. The caller therefore still owns and must dispose
 * the TextWriter. The class map fixes five columns in order.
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

internal class BillOfMaterialWriterFactory : NetStockCsvWriterFactoryBase<BillOfMaterialRequest>
{
    public override string FileName => @"bom.csv";

    public override IWriter CreateWriter(TextWriter writer, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null)
    {
        // An explicit encoding wins over the writer's own. The callback runs after the map is
        // registered, so its settings take precedence over those from BaseEntityConfiguration.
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

    private sealed class EntityClassMap : ClassMap<BillOfMaterialRequest>
    {
        public EntityClassMap()
        {
            // The pre-increment makes the first index 1, so the columns get indexes 1 to 5 in
            // declaration order.
            int counter = 0;
            Map(x => x.FinishedGoodItem, true)
                .Index(++counter, -1)
                .Name("Finished Good Item")
                .TypeConverter<PrePostFixStringIdentityConverter>()
                    .TypeConverterOption.Format("{0}");

            // Location 7 is written as "Warehouse_7" and read back as 7.
            Map(x => x.FinishedGoodLocation, true)
                .Index(++counter, -1)
                .Name("Finished Good Location")
                .TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Warehouse_{0}");

            Map(x => x.RawMaterialItem, true)
                .Index(++counter, -1)
                .Name("Raw Material Item")
                .TypeConverter<PrePostFixStringIdentityConverter>()
                    .TypeConverterOption.Format("{0}");

            Map(x => x.RawMaterialLocation, true)
                .Index(++counter, -1)
                .Name("Raw Material Location")
                .TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Warehouse_{0}");

            // Ratio has no custom converter or format, so its type's default conversion applies.
            Map(x => x.Ratio, true)
                .Index(++counter, -1)
                .Name("Ratio");
        }
    }
}
