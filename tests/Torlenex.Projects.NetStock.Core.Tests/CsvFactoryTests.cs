/*
 * Registers the writer and reader factories on a fresh provider resolver and picks, among the
 * providers of each factory interface, the one whose FileType is the record type under test. The
 * writer test checks the supplier file's name and required flag, and that its output is quoted,
 * has a prefix on the supplier number and has no header line. The reader test parses a header and
 * one purchase-order row, and checks that the prefixed supplier and location come back as numbers
 * and that an empty due date becomes null.
 */
using System;
using System.IO;
using System.Linq;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services.WriterFactories;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Projects.NetStock.Core.Tests
{
    public class CsvFactoryTests
    {
        private static IProviderResolverService CreateResolver()
        {
            // Each test builds its own resolver, so registrations made in one test never reach
            // another.
            var resolver = new ProviderResolverService();
            resolver.AddWriterFactories();
            resolver.AddReaderFactories();
            return resolver;
        }

        [Fact]
        public void Registered_writer_factory_writes_supplier_csv_with_prefixes_quotes_and_no_header()
        {
            // Single throws if no writer factory, or more than one, has SupplierRequest as its
            // FileType.
            var factory = CreateResolver().GetProviders(typeof(INetStockCsvWriterFactory)).Cast<INetStockCsvWriterFactory>()
                .Single(x => x.FileType == typeof(SupplierRequest));
            var text = new StringWriter();
            // The writer is disposed before the text is read, so anything it buffered has reached
            // the StringWriter.
            using (var writer = factory.CreateWriter(text))
            {
                writer.WriteRecords(new[] { new SupplierRequest { Supplier = 12, Description = "ACME", Type = "L", LeadTime = 5 } });
            }

            Assert.Equal("supplier.csv", factory.FileName);
            Assert.True(factory.IsRequired);
            // Supplier 12 is written as "Sup_12" and lead time 5 as "5", each field in quotes and
            // no header line before it. Trim drops the trailing line break.
            Assert.Equal("\"Sup_12\",\"ACME\",\"L\",\"5\"", text.ToString().Trim());
        }

        [Fact]
        public void Registered_reader_factory_reads_a_purchase_order_file_back()
        {
            var factory = CreateResolver().GetProviders(typeof(INetStockCsvReaderFactory)).Cast<INetStockCsvReaderFactory>()
                .Single(x => x.FileType == typeof(PurchaseOrderResult));
            // The header names map to the record's properties; for example, Item fills ItemCode.
            var file = "OrderID,Supplier,Location,CreationDate,User,Email,Item,UOM,Quantity,Cost,DueDate,Comment\n"
                       + "PO-1,Sup_7,Warehouse_3,2024/03/05,anna,a@b.c,ART-1,Stk,4,2.5,,first\n";
            PurchaseOrderResult[] rows;
            using (var reader = factory.CreateReader(new StringReader(file)))
            {
                // GetRecords reads lazily, so ToArray has to run while the reader is still open.
                rows = reader.GetRecords<PurchaseOrderResult>().ToArray();
            }

            var row = Assert.Single(rows);
            Assert.Equal("PO-1", row.OrderId);
            // "Sup_7" reads back as 7, and "Warehouse_3" as 3 in the next check.
            Assert.Equal(7, row.Supplier);
            Assert.Equal(3, row.Location);
            // The slash-separated creation date is parsed into a DateTime.
            Assert.Equal(new DateTime(2024, 3, 5), row.CreationDate);
            Assert.Equal("ART-1", row.ItemCode);
            Assert.Equal(4, row.Quantity);
            Assert.Equal(2.5m, row.Cost);
            // An empty DueDate field gives null.
            Assert.Null(row.DueDate);
        }
    }
}
