/*
 * Maps the DbeS log entry entity onto tDbeSLogeintrag with the same columns as the connector log:
 * an identity key, the session reference, a timestamp, a severity, an optional shop, the message,
 * the call type and an extended message. The given schema is put in front of the table name, and
 * the default constructor uses "Sync".
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_DbeSLogeintragConfiguration : EntityTypeConfiguration<Sync_DbeSLogeintrag>
    {
        public Sync_DbeSLogeintragConfiguration()
            : this("Sync")
        {
        }

        public Sync_DbeSLogeintragConfiguration(string schema)
        {
            // EF6 splits this name at the dot into schema and table, so passing "Archive" maps to
            // table tDbeSLogeintrag in schema Archive.
            ToTable(schema + ".tDbeSLogeintrag");
            // The key is an identity column. On insert SQL Server assigns it, and EF reads the new
            // value back into DbeSLogeintragId after SaveChanges.
            HasKey(x => x.DbeSLogeintragId);

            // Properties
            Property(x => x.DbeSLogeintragId)
                .HasColumnName(@"kDbeSLogeintrag")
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

            // Unlike Meldung, this text has no length cap. The relationship below makes
            // SyncLogsitzungId a required foreign key, and EF fixup keeps it in step with the
            // session's Sync_DbeSLogeintrags collection.
            Property(x => x.ExtendedMessage)
                .HasColumnName(@"cExtendedMessage")
                .IsOptional()
                .HasColumnType("nvarchar");

            // Relationships
            HasRequired(a => a.Sync_SyncLogsitzung)
                .WithMany(b => b.Sync_DbeSLogeintrags)
                .HasForeignKey(c => c.SyncLogsitzungId);
        }
    }
}
