/*
 * Maps an entity for Entity Framework 6 to "tPicklisteInBoxLock" in a given schema, with "WMS" as
 * the default. The key is the LhmId and BenutzerId pair, so each pair occurs at most once, and
 * each row also holds a timestamp and a row version.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PicklisteInBoxLock
	public class WMS_PicklisteInBoxLockConfiguration : EntityTypeConfiguration<WMS_PicklisteInBoxLock>
	{
	    public WMS_PicklisteInBoxLockConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PicklisteInBoxLockConfiguration(string schema)
	    {
			ToTable(schema + ".tPicklisteInBoxLock");
			HasKey(x => new { x.LhmId, x.BenutzerId });
	
			this.Property(x => x.LhmId).HasColumnName(@"kLHM").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// The "datetime" column cannot hold dates before 1753, so saving an unset DateTime,
			// which is DateTime.MinValue, fails.
			this.Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsRequired().HasColumnType("datetime");
			// The server sets this concurrency token, so saving over a row that changed after it
			// was read throws an exception.
			this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
} 
