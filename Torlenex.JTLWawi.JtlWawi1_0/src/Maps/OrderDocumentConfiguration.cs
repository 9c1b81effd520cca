/*
 * Maps stored order documents onto the tBestellungDokument table with the Entity Framework 6
 * fluent configuration API, using "dbo" as the default schema. Each row holds the binary content
 * together with its type, size, extension and timestamps. Each row points to an order by
 * BestellungId, but no navigation or relationship is configured. A row version column guards
 * against concurrent updates.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class OrderDocumentConfiguration : EntityTypeConfiguration<Entities.OrderDocument>
    {
        public OrderDocumentConfiguration() : this("dbo") { }

        public OrderDocumentConfiguration(string schema)
        {
            ToTable($"{schema}.tBestellungDokument");
            HasKey(x => x.BestellungDokumentId);

            // The database generates the id, and EF reads it back after an insert.
            Property(x => x.BestellungDokumentId).HasColumnName(@"kBestellungDokument").IsRequired()
                .HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // No maximum length is set for this required varbinary column.
            Property(x => x.Dokument).HasColumnName(@"bDokument").IsRequired().HasColumnType("varbinary");
            Property(x => x.DokumentTyp).HasColumnName(@"nDokumentTyp").IsRequired().HasColumnType("int");
            // The size is kept in its own column, and nothing in this mapping ties it to the
            // length of Dokument.
            Property(x => x.Dateigroesse).HasColumnName(@"nDateigroesse").IsRequired().HasColumnType("int");
            Property(x => x.Dateierweiterung).HasColumnName(@"cDateierweiterung").IsRequired().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(100);
            // The creation time is required, so it has to be set before an insert; the change time
            // may stay null.
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.Aenderung).HasColumnName(@"dAenderung").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp")
                .IsFixedLength().HasMaxLength(8).IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
