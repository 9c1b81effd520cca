/*
 * Maps an entity for Entity Framework 6 to "tPermanentInventurWarenLagerPlatzType" in a given
 * schema, with "WMS" as the default. Its two int properties together form the key, so each pair of
 * values appears at most once.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PermanentInventurWarenLagerPlatzType
	public class WMS_PermanentInventurWarenLagerPlatzTypeConfiguration : EntityTypeConfiguration<WMS_PermanentInventurWarenLagerPlatzType>
	{
	    public WMS_PermanentInventurWarenLagerPlatzTypeConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PermanentInventurWarenLagerPlatzTypeConfiguration(string schema)
	    {
			ToTable(schema + ".tPermanentInventurWarenLagerPlatzType");
			HasKey(x => new { x.WarenLagerId, x.WarenLagerPlatzType });
	
			// The database generates neither key column, so both values must be set before an
			// insert.
			this.Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.WarenLagerPlatzType).HasColumnName(@"nWarenLagerPlatzType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
		}
	}
} 
