/*
 * Builds the CsvHelper writer for the required supplier.csv, writing supplier id, description,
 * type and lead time in columns 1 to 4. As in the other writer factories, the caller's
 * configuration callback runs after the class map is registered, and the TextWriter stays open
 * when the writer is disposed.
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
    internal class SupplierWriterFactory : NetStockCsvWriterFactoryBase<SupplierRequest>
    {
        public override string FileName => "supplier.csv";

        public override bool IsRequired => true;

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

        private sealed class EntityClassMap : ClassMap<SupplierRequest>
        {
            public EntityClassMap()
            {
                // Supplier ids use the Sup_{0} format, the same one stock.csv applies to Vendor
                // Code, so keep the two in step when changing either.
                this.Map(x => x.Supplier).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Sup_{0}").Index(1, -1).Name("Supplier");

                this.Map(x => x.Description).Index(2, -1).Name("Beschreibung");
                this.Map(x => x.Type).Index(3, -1).Name("Type");
                this.Map(x => x.LeadTime).Index(4, -1).Name("Lead time");
            }
        }
    }
}
