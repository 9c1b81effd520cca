/*
 * Maps an entity for Entity Framework 6 to "tPicklistenVorschauSyncro" in a given schema, with
 * "WMS" as the default. Each row has a single int key generated by the database, a required
 * PicklistenVorlageId, an optional count, a bit flag, a timestamp and a row version.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PicklistenVorschauSyncro
	public class WMS_PicklistenVorschauSyncroConfiguration : EntityTypeConfiguration<WMS_PicklistenVorschauSyncro>
	{
	    public WMS_PicklistenVorschauSyncroConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PicklistenVorschauSyncroConfiguration(string schema)
	    {
			ToTable(schema + ".tPicklistenVorschauSyncro");
			HasKey(x => x.PicklistenVorschauSyncroId);
	
			// The database assigns this key on insert, and EF copies the new value into the entity
			// after SaveChanges.
			this.Property(x => x.PicklistenVorschauSyncroId).HasColumnName(@"kPicklistenVorschauSyncro").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			this.Property(x => x.PicklistenVorlageId).HasColumnName(@"kPicklistenVorlage").IsRequired().HasColumnType("int");
			this.Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsOptional().HasColumnType("int");
			this.Property(x => x.InBerechnung).HasColumnName(@"bInBerechnung").IsRequired().HasColumnType("bit");
			// A datetime2 column accepts dates from year 1 onward, so DateTime.MinValue saves
			// without error.
			this.Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsRequired().HasColumnType("datetime2");
			this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
} 
