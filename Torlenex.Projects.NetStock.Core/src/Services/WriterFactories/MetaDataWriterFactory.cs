/*
 * Builds CsvHelper writers for key and value rows in control.csv, a file the factory marks as
 * required. The class map writes two columns with default conversion. The caller's callback runs
 * after the map is registered, and the CsvWriter leaves the TextWriter open for the caller to
 * dispose.
 */
using CsvHelper;
using CsvHelper.Configuration;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories;

internal class MetaDataWriterFactory : NetStockCsvWriterFactoryBase<MetaDataRequest>
{
    public override string FileName => @"control.csv";

    /// <summary>
    /// Overrides the base default of false.
    /// </summary>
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

    private sealed class EntityClassMap : ClassMap<MetaDataRequest>
    {
        public EntityClassMap()
        {
            // Fixed indexes 1 and 2 put Key before Value whatever the declaration order.
            Map(x => x.Key, true)
                .Index(1, -1)
                .Name("Key");
            Map(x => x.Value, true)
                .Index(2, -1)
                .Name("Value");
        }
    }
}
