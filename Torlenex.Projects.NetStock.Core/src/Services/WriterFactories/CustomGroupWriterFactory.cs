/*
 * Builds CsvHelper writers for group rows in group.csv, a file the factory marks as required. Its
 * class map writes three columns with default conversion. As in the other factories, the caller's
 * callback runs after the map is registered, and the TextWriter is left open.
 */
using CsvHelper;
using CsvHelper.Configuration;

using System;
using System.IO;
using System.Text;

using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.WriterFactories;

internal class CustomGroupWriterFactory : NetStockCsvWriterFactoryBase<CustomGroupRequest>
{
    public override string FileName => @"group.csv";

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

    private sealed class EntityClassMap : ClassMap<CustomGroupRequest>
    {
        public EntityClassMap()
        {
            // Starting at 1 with a post-increment gives indexes 1 to 3, the same numbering as the
            // pre-increment from 0 used in the other factories.
            int counter = 1;
            Map(x => x.Identifier, true)
                .Index(counter++, -1)
                .Name("Identifier");
            Map(x => x.Value, true)
                .Index(counter++, -1)
                .Name("Value");
            // The header here differs from the property name, so readers must expect
            // "Beschreibung".
            Map(x => x.Description, true)
                .Index(counter++, -1)
                .Name("Beschreibung");
        }
    }
}
