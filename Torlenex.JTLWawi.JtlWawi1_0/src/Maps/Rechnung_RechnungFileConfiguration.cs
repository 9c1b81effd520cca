/*
 * Maps invoice file links onto tRechnungFile. Each row joins one Rechnung_Rechnung to one File and
 * records a user id, an optional filename and a document type. A row version guards the row for
 * optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Rechnung_RechnungFile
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

            // Identity means the server assigns kRechnungFile on insert, and EF writes it back
            // into RechnungFileId after saving, so a new link needs no key set.
            Property(x => x.RechnungFileId).HasColumnName("kRechnungFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName("cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DokumentTyp).HasColumnName("nDokumentTyp").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Rechnung_RechnungFiles).HasForeignKey(c => c.FileId);
            // Together with the File link above, this makes both relationships required
            // many-to-one links. RechnungId and FileId must therefore refer to existing rows. Each
            // invoice and each file exposes its links through its Rechnung_RechnungFiles
            // collection.
            HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.Rechnung_RechnungFiles).HasForeignKey(c => c.RechnungId);
        }
    }
}
