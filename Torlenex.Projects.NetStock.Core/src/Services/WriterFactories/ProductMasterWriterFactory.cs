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
/// Factory for the product master file. Item codes here must match those used in every transaction
/// file, because the service rejects transactions for unknown products.
/// </summary>
internal
class ProductMasterWriterFactory : NetStockCsvWriterFactoryBase<ProductMasterRequest>
{
        public override
        string
        FileName
                => "master.csv";

        /// <summary>
        /// Always produced, because the other uploads depend on product records existing first.
        /// </summary>
        public override
        bool
        IsRequired
                => true;

        /// <summary>
        /// Same contract as the other writer factories: the TextWriter is left open, and an
        /// explicit encoding overrides the writer's.
        /// </summary>
        public override
        IWriter
        CreateWriter(

                TextWriter              writer,
                Encoding                encoding=null,
                Action<BaseEntityConfiguration> configuration=null)
        {
                var cfg = new EntityConfiguration(encoding ?? writer.Encoding);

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
        sealed class EntityClassMap : ClassMap<ProductMasterRequest>
        {
                public EntityClassMap()
                {
                        // Item Code                200/100*                **Primary Key**
                        // Leading zeros should be trimmed. Numeric string may be quoted with leading underscore: "_0000102821 - F".  Needs converting
                        // from "_XXXX" or "XXXX" to "Product_XXXX". 

                        // <item_code> variables will need preceding with "Product_" to send complete data

                        var idx = 1;

                        // Unlike the other maps, idx starts at 1 and is post-incremented. Item
                        // Code still gets index 1, so the resulting indexes match the other files.
                        Map(x =>
                                x.ItemCode)
                                .Index(idx++)
                                .Name(@"Item Code")
                                .TypeConverter<PrePostFixStringIdentityConverter>()
                                .TypeConverterOption.Format("{0}");

                        // Beschreibung		            150                    Beschreibung "Beschreibung"  99-1101/1102/1201/1202 
                        Map(x => x.Description).Index(idx++).Name(@"Beschreibung");

                        // NETSTOCK Unit of Measure         19                    dbo.ProductionData.PlannungsME "PlannungsME"  99-1101/1102/1201/1202 100-50-100 
                        Map(x => x.UnitOfMeasure).Index(idx++).Name(@"NETSTOCK Unit of Measure");

                        // Unit Volume                     decimal                N/A                    N/A 
                        Map(x => x.UnitVolume).Index(idx++).Name(@"Unit Volume");

                        // Unit Weight                     100*                   N/A                    N/A 
                        Map(x => x.UnitWeight).Index(idx++).Name(@"Unit Weight");

                        // Superseded Item Code            200/100*               N/A                    N/A 
                        Map(x => x.SupersededItemCode).Index(idx++).Name(@"Superseded Item Code");

                        // Superseded Item Factor          decimal                N/A                    N/A 
                        Map(x => x.SupersededItemFactor).Index(idx++).Name(@"Superseded Item Factor");

                        // Classification                  100                    N/A                    N/A 
                        Map(x => x.NotUsed).Index(idx++).Name(@"Not used");

                        // Unique Identifier               109                    N/A                    N/A
                        // A unique identifier for each product record in the database.  Needs converting from "XXXX" to "Product_XXXX"

                        // <unique_identifier> variables will need preceding with "Product_" to send complete data

                        Map(x =>
                                x.UniqueIdentifier)
                                .Index(idx++)
                                .Name(@"Unique Identifier")
                                .TypeConverter<PrePostFixInt32IdentityConverter>()
                                .TypeConverterOption.Format("Product_{0}");
                }
        }
}
