/*
 * Maps the read-only view vRechnungFile onto Rechnung_RechnungFileView, using the same column
 * names and types as the tRechnungFile mapping. The view has no declared primary key, so the
 * entity key is built from its required columns. No relationships are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Rechnung_RechnungFileViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungFileView>
	{
        public Rechnung_RechnungFileViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungFileViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungFile");
            // The composite key uses all six required properties and leaves out the optional
            // Filename, so rows are told apart only by these six values.
            HasKey(x => new { x.RechnungFileId, x.RechnungId, x.FileId, x.BenutzerId, x.DokumentTyp, x.Rowversion });

            // Property
            Property(x => x.RechnungFileId).HasColumnName("kRechnungFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsRequired().HasColumnType("int");
            // As in the table mapping, bRowversion is a computed 8-byte row version that EF never
            // writes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
  }
 }

}
