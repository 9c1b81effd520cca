/*
 * Maps an entity for Entity Framework 6 to "tPicklisteVorlageAuftraege" in a given schema, with
 * "WMS" as the default. A composite key of the two ids links a PicklisteVorlageId to an AuftragId,
 * and each row also has a row version and an optional flag.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PicklisteVorlageAuftraege
	public class WMS_PicklisteVorlageAuftraegeConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageAuftraege>
	{
	    public WMS_PicklisteVorlageAuftraegeConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PicklisteVorlageAuftraegeConfiguration(string schema)
	    {
			ToTable(schema + ".tPicklisteVorlageAuftraege");
			HasKey(x => new { x.PicklisteVorlageId, x.AuftragId });
	
			this.Property(x => x.PicklisteVorlageId).HasColumnName(@"kPicklisteVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// The server maintains this concurrency token, so an update to a row that changed
			// after loading throws DbUpdateConcurrencyException.
			this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// A tinyint holds values from 0 to 255, and IsOptional lets the column be NULL.
			this.Property(x => x.IsTeillieferung).HasColumnName(@"nIsTeillieferung").IsOptional().HasColumnType("tinyint");
		}
	}
} 
