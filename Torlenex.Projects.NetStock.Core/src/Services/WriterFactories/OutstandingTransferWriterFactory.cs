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
/// Factory for the open transfer file. It does not override IsRequired, so whether this file must
/// be sent is decided by the base class.
/// </summary>
internal
class OutstandingTransferWriterFactory : NetStockCsvWriterFactoryBase<OutstandingTransferRequest>
{
        public override
        string
        FileName
                => "transfer.csv";

        /// <summary>
        /// Same contract as the other writer factories: the TextWriter stays open after the
        /// returned writer is disposed.
        /// </summary>
        public override
        IWriter
        CreateWriter(

                TextWriter              writer,
                Encoding                encoding=null,
                Action<BaseEntityConfiguration> configuration=null)
        {
                // The writer's own encoding is used when none is given.
                var cfg = new EntityConfiguration(encoding ?? writer.Encoding);

                // Overrides from the callback are applied last and take precedence over the base
                // configuration.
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
        sealed class EntityClassMap : ClassMap<OutstandingTransferRequest>
        {
                public EntityClassMap()
                {
                        // Indexes are assigned in call order starting at 1, so the order of the
                        // Map calls below is the column order in the file.
                        var idx = 0;

                        // <item_code> is the primary key of the item. It must be unique. It must be prepended with the 
                        // prefix "Product_" (For example: item_code 1001 must be converted to Product_1001). No negative 
                        // symbol permitted. Omitted or blank codes will be ignored. Product records must be added to the 
                        // database before transaction data can be uploaded. Numeric string arrives as quoted string with 
                        // leading underscore: "_0000102821 - F". Needs converting from "_XXXX" or "XXXX" to "Product_XXXX".

                        Map(x => x.ItemCode).Index(++idx).Name("Item Code").TypeConverter<PrePostFixStringIdentityConverter>().TypeConverterOption.Format("{0}");

                        // <source_location_id> is the source warehouse.

                        Map(x => x.SourceLocation).Index(++idx).Name("Source Location").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Warehouse_{0}");

                        // <destination_location_id> is the destination warehouse.

                        Map(x => x.DestinationLocation).Index(++idx).Name("Destination Location").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Warehouse_{0}");

                        // <transfer_number> and <transfer_number> are the primary keys of the transaction record. They are
                        // used to apply Transaction Date and Quantity Used to open orders, It is strongly recommended that
                        // the transfer_number is unique for ALL OPEN TRANSACTIONS continually over time. If this is not
                        // possible, try having a prefix of transfer_number to indicate the year and month of transaction.

                        Map(x => x.TransferNumber).Index(++idx).Name("Transfer Number");
                        // Line number sits right after the transfer number so the two key columns
                        // stay adjacent; together they identify one transfer line.
                        Map(x => x.LineNumber).Index(++idx).Name("Line Number");

                        // <transfer_date> is the date of the order to start shipping stock from source location 
                        // <source_location_id>.

                        Map(x => x.TransferDate).Index(++idx).Name("Transfer Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <expected_arriaval_date> is the date the stock is due to arrive in destination warehouse.

                        Map(x => x.ExpectedArrivalDate).Index(++idx).Name("Expected Arrival Date").TypeConverterOption.Format("yyyy/MM/dd");

                        // <transfer_qty> is the the quantity ordered.

                        Map(x => x.TransferQuantity).Index(++idx).Name("Transfer Quantity");

                        // <qty_to_ship> is the quantity of stock requested to be taken from source warehouse <source_location_id>. Stock
                        // will be removed from source warehouse and will be placed into transit location specified at setup.

                        Map(x => x.QuantityToShip).Index(++idx).Name("Quantity to Ship");

                        // <qty_to_recv> is the quantity of stock requested to be recieved into <destination_warehouse>. Stock will be
                        // taken from source warehouse and will be placed into transit location.

                        Map(x => x.QuantityToReceive).Index(++idx).Name("Quantity to Receive");
                }
        }
}
