/*
 * Maps a read model of order files onto the vAuftragFile view in the given schema. It uses the
 * same column names and types as the link table, but has no id column of its own and no
 * relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragFileViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragFileView>
    {
        public Verkauf_AuftragFileViewConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragFileViewConfiguration(string schema)
        {
            ToTable($"{schema}.vAuftragFile");

            // With no single id column, EF identifies a row by all five values together, so rows
            // equal in all five become one tracked entity; the nullable file name is left out of
            // the key.
            HasKey(x => new { x.AuftragId, x.FileId, x.BenutzerId, x.Rowversion, x.DokumentTyp });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsRequired().HasColumnType("int");
        }
    }
}
