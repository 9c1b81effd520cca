/*
 * Maps the order-file entity onto vAuftragFile in the given schema, defaulting to Verkauf. It has
 * the same columns as the link table except that table's own kAuftragFile key.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragFileViewConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_AuftragFileView>
    {
        public Verkauf_AuftragFileViewConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_AuftragFileViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragFile");
            // No single key column is mapped, so identity is the combination of order, file, user
            // and row version; two rows equal in all four would be treated as one entity.
            HasKey(x => new { x.AuftragId, x.FileId, x.BenutzerId, x.Rowversion });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsOptional().HasColumnType("int");
        }
    }
}
