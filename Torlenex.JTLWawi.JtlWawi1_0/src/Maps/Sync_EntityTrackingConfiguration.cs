/*
 * Maps Sync_EntityTracking onto tEntityTracking, keyed by entity id, entity type and sync type
 * together, so one entity can have one row for each sync type. Created and LastModified are
 * optional datetimes that the caller sets, while SQL Server maintains bLastChanged.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_EntityTrackingConfiguration : EntityTypeConfiguration<Sync_EntityTracking>
    {
        public Sync_EntityTrackingConfiguration()
            : this("Sync")
        {
        }

        public Sync_EntityTrackingConfiguration(string schema)
        {
            ToTable(schema + ".tEntityTracking");
            // EntityType and SyncType are tinyint, so both key parts range from 0 to 255 and must
            // map to byte or a byte-based enum. Find takes the values in the order EntityId,
            // EntityType, SyncType.
            HasKey(x => new { x.EntityId, x.EntityType, x.SyncType });

            // Properties
            Property(x => x.EntityId)
                .HasColumnName(@"kEntityId")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.EntityType)
                .HasColumnName(@"nEntityType")
                .IsRequired()
                .HasColumnType("tinyint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.SyncType)
                .HasColumnName(@"nSyncType")
                .IsRequired()
                .HasColumnType("tinyint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Created)
                .HasColumnName(@"dCreated")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.LastModified)
                .HasColumnName(@"dLastModified")
                .IsOptional()
                .HasColumnType("datetime");

            // Because this is both Computed and a row version, EF never writes the column, rereads
            // it after each save and checks it for concurrency. An update from a stale entity
            // therefore fails instead of overwriting newer data.
            Property(x => x.LastChanged)
                .HasColumnName(@"bLastChanged")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
