/*
 * Builds the CsvHelper writer for stock.csv, which holds stock per item and location. CreateWriter
 * assembles a configuration whose class map fixes the column order, header names and value formats
 * for StockByLocationRequest, lets the caller adjust that configuration, and wraps the given
 * TextWriter. The factory reports the file as required.
 */
using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services.Converters;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories
{
    using System;
    using System.IO;
    using System.Text;
    using CsvHelper;
    using CsvHelper.Configuration;

    internal class StockByLocationWriterFactory : NetStockCsvWriterFactoryBase<StockByLocationRequest>
    {
        public override string FileName => "stock.csv";

        public override bool IsRequired => true;

        /// <summary>
        /// Without an explicit encoding, the writer's own encoding is used. The caller's
        /// configuration callback runs after EntityConfiguration has registered the class map, so
        /// it can change any setting made there.
        /// </summary>
        public override IWriter CreateWriter(TextWriter writer, Encoding encoding = null,
            Action<BaseEntityConfiguration> configuration = null)
        {
            var cfg = new EntityConfiguration(encoding ?? writer.Encoding);
            configuration?.Invoke(cfg);

            // The true argument is CsvHelper's leaveOpen flag, so disposing the returned writer
            // leaves the TextWriter open for the caller to close.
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

        private sealed class EntityClassMap : ClassMap<StockByLocationRequest>
        {
            public EntityClassMap()
            {
                // n starts at 1 and each Map call takes the current value before incrementing it.
                // Item Code is therefore column 1, Location column 2, and so on up to Group 4 at
                // column 23. Reordering or inserting a Map line renumbers every column after it.
                int n = 1;

                this.Map(x => x.ItemCode).TypeConverter<PrePostFixStringIdentityConverter>().TypeConverterOption
                    .Format("{0}").Index(n++, -1).Name("Item Code");

                // The format string is handed to the converter as its option.
                // TransferReaderFactory uses the same Warehouse_{0} format for its warehouse
                // columns, and the Sup_{0} format below matches the Supplier column of
                // supplier.csv.
                this.Map(x => x.Location).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Warehouse_{0}").Index(n++, -1).Name("Location");

                this.Map(x => x.DateAdded).TypeConverterOption.Format("yyyy/MM/dd").Index(n++, -1).Name("Date Added");
                this.Map(x => x.InventoryUnitCost).Index(n++, -1).Name("Inventory Unit Cost");
                this.Map(x => x.PurchaseUnitCost).Index(n++, -1).Name("Purchase Unit Cost");
                this.Map(x => x.SellingPrice).Index(n++, -1).Name("Selling Price");
                this.Map(x => x.StockOnHand).Index(n++, -1).Name("Stock On Hand");
                this.Map(x => x.AllocatedStock).Index(n++, -1).Name("Allocated Stock");
                this.Map(x => x.SupplyType).Index(n++, -1).Name("Supply Type");
                this.Map(x => x.SupplyCode).Index(n++, -1).Name("Supply Code");

                this.Map(x => x.VendorCode).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Sup_{0}").Index(n++, -1).Name("Vendor Code");

                this.Map(x => x.PurchaseUnitOfMeasure).Index(n++, -1).Name("Purchase Unit of Measure");
                this.Map(x => x.PurchaseFactor).Index(n++, -1).Name("Purchase Factor");
                this.Map(x => x.PurchaseCurrencyCode).Index(n++, -1).Name("Purchase Currency Code");
                this.Map(x => x.LeadTime).Index(n++, -1).Name("Lead Time");
                this.Map(x => x.StockingIndicator).Index(n++, -1).Name("Stocking Indicator");
                this.Map(x => x.MinimumStock).Index(n++, -1).Name("Minimum Stock");
                this.Map(x => x.MinimumOrderQty).Index(n++, -1).Name("Minimum Order Qty");
                this.Map(x => x.OrderMultiple).Index(n++, -1).Name("Order Multiple");

                // The four group columns take the category, commodity group, manufacturer and
                // manufacturer number ids, each with its own Grp_ format.
                this.Map(x => x.CategoryId).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Grp_Category_{0}").Index(n++, -1).Name("Group 1");

                this.Map(x => x.CommodityGroupId).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Grp_Commodity_{0}").Index(n++, -1).Name("Group 2");

                this.Map(x => x.ManufactureId).TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption
                    .Format("Grp_Manufacture_{0}").Index(n++, -1).Name("Group 3");

                this.Map(x => x.ManufactureNumberId).TypeConverter<PrePostFixInt32IdentityConverter>()
                    .TypeConverterOption.Format("Grp_ManufactureNumber_{0}").Index(n++, -1).Name("Group 4");
            }
        }
    }
}
