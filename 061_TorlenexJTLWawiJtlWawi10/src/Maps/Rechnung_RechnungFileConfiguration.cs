/*
 * Maps Rechnung_RechnungFile onto the table tRechnungFile in the given schema, "Rechnung" by
 * default. It links each row to one File and one Rechnung_Rechnung through required foreign keys.
 * Each side exposes the collection Rechnung_RechnungFiles.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Rechnung_RechnungFileConfiguration : EntityTypeConfiguration<Rechnung_RechnungFile>
	{
        public Rechnung_RechnungFileConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungFileConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungFile");
            HasKey(x => x.RechnungFileId);

            // Property
            Property(x => x.RechnungFileId).HasColumnName("kRechnungFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsRequired().HasColumnType("int");
            // Row version concurrency token. The database computes it on every write, and EF
            // compares it when it updates or deletes a row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.File).WithMany(b => b.Rechnung_RechnungFiles).HasForeignKey(c => c.FileId);
            HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.Rechnung_RechnungFiles).HasForeignKey(c => c.RechnungId);
  }
 }

}
