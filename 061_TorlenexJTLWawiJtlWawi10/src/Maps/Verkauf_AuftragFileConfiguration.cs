/*
 * Maps the order-to-file link entity onto a tAuftragFile table with the Entity Framework 6 fluent
 * API. It sets column names, SQL types, lengths and nullability, and binds each row to one
 * required file and one required order through their foreign keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragFileConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragFile>
    {
        /// <summary>
        /// Without a schema argument, the table resolves to Verkauf.tAuftragFile.
        /// </summary>
        public Verkauf_AuftragFileConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragFileConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragFile");

            HasKey(x => x.AuftragFileId);

            Property(x => x.AuftragFileId).HasColumnName("kAuftragFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsRequired().HasColumnType("int");
            // The server fills this 8-byte concurrency token and EF never writes it. Its original
            // value guards updates and deletes, so if the row changed in between, the save fails
            // with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            HasRequired(a => a.File).WithMany(b => b.Verkauf_AuftragFiles).HasForeignKey(c => c.FileId);
            HasRequired(a => a.Verkauf_Auftrag).WithMany(b => b.Verkauf_AuftragFiles).HasForeignKey(c => c.AuftragId);
        }
    }
}
