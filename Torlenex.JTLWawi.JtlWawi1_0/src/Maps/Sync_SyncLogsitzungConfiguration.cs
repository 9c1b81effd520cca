/*
 * Maps Sync_SyncLogsitzung to the tSyncLogsitzung table, in the Sync schema unless another schema
 * is passed in. The parameterless constructor only forwards that default to the second
 * constructor, which sets the table, key and every column mapping in one pass. No relations or row
 * version are configured, so saves of this entity get no concurrency check.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_SyncLogsitzungConfiguration : EntityTypeConfiguration<Sync_SyncLogsitzung>
    {
    	public Sync_SyncLogsitzungConfiguration() : this("Sync")
        {
        }
    
        public Sync_SyncLogsitzungConfiguration(string schema)
        {
            this.ToTable(schema + ".tSyncLogsitzung");
            this.HasKey(x => x.SyncLogsitzungId);

            // The database assigns kSyncLogsitzung on insert and EF reads it back into
            // SyncLogsitzungId, so a value set before saving is not written.
            this.Property(x => x.SyncLogsitzungId).HasColumnName("kSyncLogsitzung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Start).HasColumnName("dStart").IsRequired().HasColumnType("datetime");
            // Only dEnde, nStatus and cStatusMeldung accept null here, so Typ, BenutzerId,
            // Rechnername and Start must all hold values before saving.
            this.Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(2048);
        }
    }
}
