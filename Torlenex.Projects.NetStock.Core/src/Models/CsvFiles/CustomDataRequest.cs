/*
 * Builds CsvHelper writers for this entity: CreateWriter wraps a TextWriter in a CsvWriter set up
 * by the nested EntityConfiguration, which applies the shared base settings and registers an empty
 * class map.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System.IO;
    using System.Text;

    using CsvHelper;
    using CsvHelper.Configuration;

    public class CustomDataRequest : INetStockEntity
    {
        #region INetStockEntity Members

        public string Filename => @"ut_{0}.csv";

        #endregion

        public IWriter CreateWriter(TextWriter writer, Encoding enc)
        {
            // A null enc falls back to the writer's own encoding; the true argument keeps the
            // TextWriter open when the CsvWriter is disposed.
            return new CsvWriter(writer, new EntityConfiguration(enc ?? writer.Encoding), true);
        }

        #region Nested Classes

        private sealed class EntityClassMap : ClassMap<CustomDataRequest>
        {
        }

        private sealed class EntityConfiguration : BaseEntityConfiguration
        {
            public EntityConfiguration(Encoding enc)
                : base(enc)
            {
                this.RegisterClassMap<EntityClassMap>();
            }
        }

        #endregion
    }
}
