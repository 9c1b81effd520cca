/*
 * Maps Sync_SyncType to the tSyncType table, in the Sync schema unless the constructor gets
 * another, with a caller-assigned key and two optional text columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_SyncTypeConfiguration : EntityTypeConfiguration<Sync_SyncType>
    {
    	public Sync_SyncTypeConfiguration() : this("Sync")
        {
        }
    
        public Sync_SyncTypeConfiguration(string schema)
        {
            this.ToTable(schema + ".tSyncType");
            this.HasKey(x => x.SyncTypeId);

            // kSyncType is not generated by the database, so the caller must set SyncTypeId before
            // inserting; two new rows left at 0 would share one key.
            this.Property(x => x.SyncTypeId).HasColumnName("kSyncType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
        }
    }
}
