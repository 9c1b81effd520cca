/*
 * Maps Sync_EntityPlatform onto tEntityPlatform, with one row for each combination of entity id,
 * entity type and shop. The database generates none of the key values, so callers must set all
 * three before inserting. The rowversion column gives EF optimistic concurrency on updates and
 * deletes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_EntityPlatformConfiguration : EntityTypeConfiguration<Sync_EntityPlatform>
    {
        public Sync_EntityPlatformConfiguration()
            : this("Sync")
        {
        }

        public Sync_EntityPlatformConfiguration(string schema)
        {
            ToTable(schema + ".tEntityPlatform");
            // Key order follows the anonymous type, so DbSet.Find takes (EntityId, EntityType,
            // ShopId). A second row with the same three values violates the key.
            HasKey(x => new { x.EntityId, x.EntityType, x.ShopId });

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

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Active)
                .HasColumnName(@"dActive")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Inactive)
                .HasColumnName(@"dInactive")
                .IsOptional()
                .HasColumnType("datetime");

            // SQL Server changes this 8-byte value on every update. EF sends the loaded value in
            // the WHERE clause of updates and deletes, and if the row has changed since loading,
            // SaveChanges throws DbUpdateConcurrencyException.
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
