/*
 * Builds CsvHelper writers for location rows in location.csv, a file the factory marks as
 * required. The class map writes five columns. Location codes get a "Warehouse_" prefix and the
 * active flag is written as 1 or 0. The caller's callback runs after the map is registered, and
 * the TextWriter stays open for the caller.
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

internal class LocationWriterFactory : NetStockCsvWriterFactoryBase<LocationRequest>
{
    public override string FileName => @"location.csv";

    public override bool IsRequired => true;

    public override IWriter CreateWriter(TextWriter writer, Encoding? encoding = null, Action<BaseEntityConfiguration>? configuration = null)
    {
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

    private sealed class EntityClassMap : ClassMap<LocationRequest>
    {
        public EntityClassMap()
        {
            // Indexes here are literal 1 to 5, not counted. A new column needs its own number, and
            // later ones need renumbering by hand. Location 3 becomes "Warehouse_3".
            Map(x => x.LocationCode, true)
                .Index(1, -1)
                .Name("Location Code")
                    .TypeConverter<PrePostFixInt32IdentityConverter>()
                        .TypeConverterOption.Format("Warehouse_{0}");
            Map(x => x.Description, true)
                .Index(2, -1)
                .Name("Beschreibung");
            // True is written as "1" and false as "0". Reading uses the inherited BooleanConverter
            // parsing.
            Map(x => x.Active, true)
                .Index(3, -1)
                .Name("Active")
                .TypeConverter<OneZeroBoolConverter>();
            Map(x => x.Group, true)
                .Index(4, -1)
                .Name("Group");
            Map(x => x.Type, true)
                .Index(5, -1)
                .Name("Type");
        }
    }
}
