/*
 * Maps the Scx log entry entity onto tScxLogeintrag, with a required link to its SyncLogsitzung.
 * The columns match the other log tables, except that the extended data is split into an optional
 * text, cErweiterteMeldung, and a required tinyint, nErweiterterInhalt.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_ScxLogeintragConfiguration : EntityTypeConfiguration<Sync_ScxLogeintrag>
    {
        public Sync_ScxLogeintragConfiguration()
            : this("Sync")
        {
        }

        public Sync_ScxLogeintragConfiguration(string schema)
        {
            ToTable(schema + ".tScxLogeintrag");
            // The key is an identity column, so leave ScxLogeintragId at 0 when inserting. SQL
            // Server assigns the value and EF copies it back after SaveChanges.
            HasKey(x => x.ScxLogeintragId);

            // Properties
            Property(x => x.ScxLogeintragId)
                .HasColumnName(@"kScxLogeintrag")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.SyncLogsitzungId)
                .HasColumnName(@"kSyncLogsitzung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Zeitpunkt)
                .HasColumnName(@"dZeitpunkt")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.Schweregrad)
                .HasColumnName(@"nSchweregrad")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            Property(x => x.CallType)
                .HasColumnName(@"nCallType")
                .IsRequired()
                .HasColumnType("tinyint");

            // There is no HasMaxLength here, so long texts pass EF validation, whereas Meldung is
            // capped at 2048 characters.
            Property(x => x.ErweiterteMeldung)
                .HasColumnName(@"cErweiterteMeldung")
                .IsOptional()
                .HasColumnType("nvarchar");

            // Because this is required, NULL cannot be stored, and an unset byte is saved as 0.
            // The relationship below maps the session's Sync_ScxLogeintrags collection onto this
            // table's kSyncLogsitzung.
            Property(x => x.ErweiterterInhalt)
                .HasColumnName(@"nErweiterterInhalt")
                .IsRequired()
                .HasColumnType("tinyint");

            // Relationships
            HasRequired(a => a.Sync_SyncLogsitzung)
                .WithMany(b => b.Sync_ScxLogeintrags)
                .HasForeignKey(c => c.SyncLogsitzungId);
        }
    }
}
