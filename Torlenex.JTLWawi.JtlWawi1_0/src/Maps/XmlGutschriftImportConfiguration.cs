/*
 * Maps XmlGutschriftImport onto tXMLGutschriftImport, storing an optional text and an optional
 * nPlattform tinyint code under an identity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class XmlGutschriftImportConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<XmlGutschriftImport>
    {
        public XmlGutschriftImportConfiguration()
            : this("dbo")
        {
        }

        public XmlGutschriftImportConfiguration(string schema)
        {
            ToTable(schema + ".tXMLGutschriftImport");
            HasKey(x => x.XmlGutschriftImportId);

            Property(x => x.XmlGutschriftImportId).HasColumnName(@"kXMLGutschriftImport").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // No length limit is configured for cText, and nulls are allowed, so EF validation
            // never rejects this value.
            Property(x => x.Text).HasColumnName(@"cText").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsOptional().HasColumnType("tinyint");
            // Because this is a rowversion, EF filters UPDATE and DELETE by its loaded value and
            // throws when another write has changed the row first.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
