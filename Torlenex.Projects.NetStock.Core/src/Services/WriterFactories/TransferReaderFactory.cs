/*
 * Builds the CsvHelper reader for incoming transfer files whose names match tr_*.csv, mapping
 * their columns onto TransferResult. CreateReader defaults to UTF-8 when no encoding is given,
 * since a TextReader does not expose one, and the configuration expects a header row. The column
 * layout follows the writer factories: indexes start at 1, dates use yyyy/MM/dd, and both
 * warehouse columns use the Warehouse_{0} format.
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
    internal class TransferReaderFactory : NetStockCsvReaderFactoryBase<TransferResult>
    {
        public override string FileNamePattern => "tr_*.csv";

        public override IReader CreateReader(TextReader reader, Encoding encoding = null,
            Action<BaseEntityConfiguration> configuration = null)
        {
            var cfg = new EntityConfiguration(encoding ?? Encoding.UTF8);
            configuration?.Invoke(cfg);

            return new CsvReader(reader, cfg, true);
        }

        private sealed class EntityConfiguration : BaseEntityConfiguration
        {
            public EntityConfiguration(Encoding enc)
                : base(enc)
            {
                // This is set before the caller's configuration callback runs, so a caller can
                // still turn header handling off.
                this.HasHeaderRecord = true;
                this.RegisterClassMap<EntityClassMap>();
            }
        }

        private sealed class EntityClassMap : ClassMap<TransferResult>
        {
            public EntityClassMap()
            {
                // n starts at 0 and is pre-incremented, so OrderID still lands at index 1 and
                // Comment at index 12, matching the numbering of the writer maps.
                int n = 0;

                this.Map(x => x.OrderId).Index(++n, -1).Name("OrderID");

                this.Map(x => x.SupplyingWarehouse).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Warehouse_{0}").Index(++n, -1).Name("SupplyingWarehouse");

                this.Map(x => x.Location).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Warehouse_{0}").Index(++n, -1).Name("Location");

                // CreationDate and DueDate share the yyyy/MM/dd format that stock.csv uses for
                // Date Added.
                this.Map(x => x.CreationDate).TypeConverterOption.Format("yyyy/MM/dd").Index(++n, -1)
                    .Name("CreationDate");

                this.Map(x => x.User).Index(++n, -1).Name("User");
                this.Map(x => x.Email).Index(++n, -1).Name("Email");
                this.Map(x => x.ItemCode).Index(++n, -1).Name("Item");
                this.Map(x => x.UnitOfMeasure).Index(++n, -1).Name("UOM");
                this.Map(x => x.Quantity).Index(++n, -1).Name("Quantity");
                this.Map(x => x.Cost).Index(++n, -1).Name("Cost");
                this.Map(x => x.DueDate).TypeConverterOption.Format("yyyy/MM/dd").Index(++n, -1).Name("DueDate");
                this.Map(x => x.Comment).Index(++n, -1).Name("Comment");
            }
        }
    }
}
