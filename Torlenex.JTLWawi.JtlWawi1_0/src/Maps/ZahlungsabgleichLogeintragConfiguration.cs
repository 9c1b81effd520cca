/*
 * Maps single payment-matching log entries onto the tZahlungsabgleichLogeintrag table. Each entry
 * records a time, a tinyint severity, a message, a module and an account identification. It must
 * belong to a log session through kZahlungsabgleichLogsitzung. That link is configured as a
 * required many-to-one relationship, and the session exposes its entries as the
 * ZahlungsabgleichLogeintrags collection.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DbExtensions;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ZahlungsabgleichLogeintragConfiguration : EntityTypeConfiguration<Entities.ZahlungsabgleichLogeintrag>
    {
        public ZahlungsabgleichLogeintragConfiguration() : this("dbo") {}

        public ZahlungsabgleichLogeintragConfiguration(string schema)
        {
            // The schema is prefixed to the table name. With the default constructor this gives
            // dbo.tZahlungsabgleichLogeintrag.
            this.ToTable(schema + ".tZahlungsabgleichLogeintrag");
            this.HasKey(x => x.ZahlungsabgleichLogeintragId);

            // The database assigns the key as an identity value on insert.
            this.Property(x => x.ZahlungsabgleichLogeintragId).HasColumnName("kZahlungsabgleichLogeintrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This column is the foreign key used by the relationship configured below. Because
            // that relationship is required, the column cannot be null.
            this.Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName("kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int");
            this.Property(x => x.Zeitpunkt).HasColumnName("dZeitpunkt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Schweregrad).HasColumnName("nSchweregrad").IsRequired().HasColumnType("tinyint");
            // Messages are limited to 2048 characters, the same limit as the session's status
            // message.
            this.Property(x => x.Meldung).HasColumnName("cMeldung").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
            this.Property(x => x.ZahlungsabgleichModulId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
            // The account identification is required and holds at most 50 characters.
            this.Property(x => x.KontoIdentifikation).HasColumnName("cKontoIdentifikation").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // The row version is computed by the server and used as a concurrency token, so a
            // stale update of a log entry fails.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.ZahlungsabgleichLogsitzung)
                .WithMany(b => b.ZahlungsabgleichLogeintrags)
                .HasForeignKey(c => c.ZahlungsabgleichLogsitzungId);
        }
    }
}
