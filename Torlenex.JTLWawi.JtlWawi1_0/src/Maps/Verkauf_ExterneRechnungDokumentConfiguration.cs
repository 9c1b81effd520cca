/*
 * Maps the documents attached to an external invoice onto tExterneRechnungDokument, each row
 * pointing at its invoice through kExterneRechnung; the parameterless constructor forwards the
 * "Verkauf" schema to the same mapping.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_ExterneRechnungDokumentConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungDokument>
    {
        public Verkauf_ExterneRechnungDokumentConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_ExterneRechnungDokumentConfiguration(string schema)
        {
            this.ToTable(schema + ".tExterneRechnungDokument");
            this.HasKey(x => x.ExterneRechnungDokumentId);

            // Identity key, assigned by the database on insert.
            this.Property(x => x.ExterneRechnungDokumentId).HasColumnName(@"kExterneRechnungDokument").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Non-nullable foreign key behind the required relationship below: each document
            // belongs to exactly one invoice, which must exist when saving.
            this.Property(x => x.ExterneRechnungId).HasColumnName(@"kExterneRechnung").IsRequired().HasColumnType("int");
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Url and Content are both optional, so a row may carry a link, the bytes inline, both
            // or neither; this mapping requires none of them.
            this.Property(x => x.Url).HasColumnName(@"cUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(2048);
            this.Property(x => x.ContentType).HasColumnName(@"cContentType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.Content).HasColumnName(@"bContent").IsOptional().HasColumnType("varbinary");
            // Same row-version concurrency check as on the invoice table.
            this.Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Verkauf_ExterneRechnung)
                .WithMany(b => b.Verkauf_ExterneRechnungDokuments)
                .HasForeignKey(c => c.ExterneRechnungId);
        }
    }

}
