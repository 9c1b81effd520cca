/*
 * Maps the order-file link entity onto the tAuftragFile table of a given schema in Entity
 * Framework 6. Each row is tied to one order and one file through required foreign keys, and the
 * parameterless constructor uses the Verkauf schema.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragFileConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_AuftragFile>
    {
        public Verkauf_AuftragFileConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_AuftragFileConfiguration(string schema)
        {
            // Schema and table name are joined with a dot, so the default schema gives
            // Verkauf.tAuftragFile.
            ToTable(schema + ".tAuftragFile");
            HasKey(x => x.AuftragFileId);

            // The database assigns this key on insert, so new rows leave it unset and receive it
            // after the save.
            Property(x => x.AuftragFileId).HasColumnName("kAuftragFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsOptional().HasColumnType("int");
            // As a row version, this 8-byte timestamp is compared on update and delete, and a
            // changed value makes the save fail with a DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            HasRequired(a => a.File).WithMany(b => b.Verkauf_AuftragFiles).HasForeignKey(c => c.FileId);
            HasRequired(a => a.Verkauf_Auftrag).WithMany(b => b.Verkauf_AuftragFiles).HasForeignKey(c => c.AuftragId);
        }
    }
}
