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
/// Reads purchase-order files returned by the service. FileNamePattern matches every file beginning
/// with po_, so several returned files can each be read with this factory.
/// </summary>
internal
class PurchaseOrderReaderFactory : NetStockCsvReaderFactoryBase<PurchaseOrderResult>
{
        public override
        string
        FileNamePattern
                => "po_*.csv";

        /// <summary>
        /// The TextReader is left open after the returned reader is disposed, so the caller must
        /// close it.
        /// </summary>
        public override
        IReader
        CreateReader(

                TextReader              reader,
                Encoding                encoding=null,
                Action<BaseEntityConfiguration> configuration=null)
        {
                // Unlike the writers, a TextReader exposes no encoding, so UTF-8 is assumed when
                // none is passed.
                var cfg = new EntityConfiguration(encoding ?? Encoding.UTF8);

                configuration?.Invoke(cfg);

                return new CsvReader(reader, cfg, leaveOpen: true);
        }

        private
        sealed class EntityConfiguration : BaseEntityConfiguration
        {
                public EntityConfiguration(Encoding enc)
                        : base(enc)
                {
                        // Set explicitly because incoming files carry a header row. Turning it off
                        // would make the header line parse as data.
                        HasHeaderRecord = true;

                        RegisterClassMap<EntityClassMap>();
                }
        }

        private
        sealed class EntityClassMap : ClassMap<PurchaseOrderResult>
        {
                /// <summary>
                /// Indexes start at 1 via pre-increment. Because Name is also mapped, the header
                /// text decides which column is read when headers are used.
                /// </summary>
                public EntityClassMap()
                {
                        // Fields: OrderID, Supplier, Location, CreationDate, User, Email, Item, UOM, Quantity, Cost, DueDate, Comment

                        var idx = 0;

                        // OrderID is a string field used to identify the order once arrived. Normally numeric but may contain non-numeric and is allowed to be lost by the system.

                        Map(x => x.OrderId).Index(++idx).Name(@"OrderID");

                        // Supplier is an idenitifier used to look up supplier details on the system.

                        Map(x => x.Supplier).Index(++idx).Name(@"Supplier").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Sup_{0}");

                        // Location is the arrival location of the full delivery (destination warehouse).

                        Map(x => x.Location).Index(++idx).Name(@"Location").TypeConverter<PrePostFixInt32IdentityConverter>().TypeConverterOption.Format("Warehouse_{0}");

                        // Creation Date forms the Logistics Date, which is the seeding point when calculating future demands.

                        Map(x => x.CreationDate).Index(++idx).Name(@"CreationDate").TypeConverterOption.Format("yyyy/MM/dd");

                        // User is an identifier for W3M from whence the order originated, typically this identifies that order as
                        // being a Production order or does not differntiate between Production and non-Production uses and
                        // should be ignored.

                        Map(x => x.User).Index(++idx).Name(@"User");

                        // Email is the e-mail address of the user who raised the order.

                        Map(x => x.Email).Index(++idx).Name(@"Email");

                        // Item is the item concerned.

                        Map(x => x.ItemCode).Index(++idx).Name(@"Item");

                        // UOM is the unit of measurement concerned.

                        Map(x => x.UnitOfMeasure).Index(++idx).Name(@"UOM");

                        // Quantity is the quantity of units requested to be delivered.

                        Map(x => x.Quantity).Index(++idx).Name(@"Quantity");

                        // Cost is the cost of the item.

                        Map(x => x.Cost).Index(++idx).Name(@"Cost");

                        // Due Date is the requested due date, and may be blank.

                        Map(x => x.DueDate).Index(++idx).Name(@"DueDate").TypeConverterOption.Format("yyyy/MM/dd");

                        // Comment is free text typically describing the staff/admin/dept or use/batch ID.

                        Map(x => x.Comment).Index(++idx).Name(@"Comment");
                }
        }
}
