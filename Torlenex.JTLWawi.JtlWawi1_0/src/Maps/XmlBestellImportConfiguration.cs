/*
 * Maps XmlBestellImport onto tXMLBestellImport, storing an optional text plus optional nPlattform
 * and nRechnung tinyint codes under an identity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class XmlBestellImportConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<XmlBestellImport>
    {
        public XmlBestellImportConfiguration()
            : this("dbo")
        {
        }

        public XmlBestellImportConfiguration(string schema)
        {
            ToTable(schema + ".tXMLBestellImport");
            HasKey(x => x.XmlBestellImportId);

            Property(x => x.XmlBestellImportId).HasColumnName(@"kXMLBestellImport").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // cText has no maximum length configured and may be null, so EF runs no validation on
            // it.
            Property(x => x.Text).HasColumnName(@"cText").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rechnung).HasColumnName(@"nRechnung").IsOptional().HasColumnType("tinyint");
            // The database sets this timestamp on each write; EF uses it as a concurrency token,
            // so saving an entity loaded before another change fails instead of overwriting it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
