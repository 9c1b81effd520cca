/*
 * Builds the CsvHelper writer for supersessions.csv, mapping each SupersessionsRequest to three
 * columns: the old product code, the new product code and a factor. The factory does not override
 * IsRequired, so it keeps the base class value, unlike the stock and supplier factories.
 */
using System;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services.Converters;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories
{
    internal class SupersessionsWriterFactory : NetStockCsvWriterFactoryBase<SupersessionsRequest>
    {
        public override string FileName => "supersessions.csv";

        public override IWriter CreateWriter(TextWriter writer, Encoding encoding = null,
            Action<BaseEntityConfiguration> configuration = null)
        {
            var cfg = new EntityConfiguration(encoding ?? writer.Encoding);
            configuration?.Invoke(cfg);

            return new CsvWriter(writer, cfg, true);
        }

        private sealed class EntityConfiguration : BaseEntityConfiguration
        {
            public EntityConfiguration(Encoding enc)
                : base(enc)
            {
                this.RegisterClassMap<EntityClassMap>();
            }
        }

        private sealed class EntityClassMap : ClassMap<SupersessionsRequest>
        {
            public EntityClassMap()
            {
                // Column indexes here are the fixed literals 1 to 3 rather than a counter. Both
                // codes go through the string converter with the bare {0} format, just as Item
                // Code does in stock.csv.
                this.Map(x => x.OldProductCode).TypeConverter<PrePostFixStringIdentityConverter>().TypeConverterOption
                    .Format("{0}").Index(1, -1).Name("Old product code");

                this.Map(x => x.NewProductCode).TypeConverter<PrePostFixStringIdentityConverter>().TypeConverterOption
                    .Format("{0}").Index(2, -1).Name("New product code");

                this.Map(x => x.Factor).Index(3, -1).Name("Factor");
            }
        }
    }
}
