/*
 * Maps the connector log entry entity onto the tConnectorLogeintrag table for Entity Framework 6,
 * setting each property's column name, SQL type and nullability, and ties every entry to a
 * required SyncLogsitzung. The parameterless constructor passes "Sync" to the schema constructor,
 * so the default mapping targets Sync.tConnectorLogeintrag. An instance only takes effect if it is
 * registered with the model builder before the model is built.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_ConnectorLogeintragConfiguration : EntityTypeConfiguration<Sync_ConnectorLogeintrag>
    {
        public Sync_ConnectorLogeintragConfiguration()
            : this("Sync")
        {
        }

        public Sync_ConnectorLogeintragConfiguration(string schema)
        {
            ToTable(schema + ".tConnectorLogeintrag");
            HasKey(x => x.ConnectorLogeintragId);

            // Properties
            Property(x => x.ConnectorLogeintragId)
                .HasColumnName(@"kConnectorLogeintrag")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.SyncLogsitzungId)
                .HasColumnName(@"kSyncLogsitzung")
                .IsRequired()
                .HasColumnType("int");

            // Zeitpunkt is a required datetime. An unset DateTime lies outside SQL Server's
            // datetime range, so saving an entry without a timestamp fails.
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

            // When validation is on, EF rejects messages longer than 2048 characters at save time.
            // ExtendedMessage below has no such cap.
            Property(x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            Property(x => x.CallType)
                .HasColumnName(@"nCallType")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.ExtendedMessage)
                .HasColumnName(@"cExtendedMessage")
                .IsOptional()
                .HasColumnType("nvarchar");

            // Relationships
            HasRequired(a => a.Sync_SyncLogsitzung)
                .WithMany(b => b.Sync_ConnectorLogeintrags)
                .HasForeignKey(c => c.SyncLogsitzungId);
        }
    }
}
