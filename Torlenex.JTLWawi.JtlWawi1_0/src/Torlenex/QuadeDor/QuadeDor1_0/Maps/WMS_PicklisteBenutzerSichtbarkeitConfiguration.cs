/*
 * Maps an entity for Entity Framework 6 to "tPicklisteBenutzerSichtbarkeit" in a given schema,
 * with "WMS" as the default. The key is the pair of its two int ids, and a row-version column
 * guards against conflicting saves.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PicklisteBenutzerSichtbarkeit
	public class WMS_PicklisteBenutzerSichtbarkeitConfiguration : EntityTypeConfiguration<WMS_PicklisteBenutzerSichtbarkeit>
	{
	    public WMS_PicklisteBenutzerSichtbarkeitConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PicklisteBenutzerSichtbarkeitConfiguration(string schema)
	    {
			ToTable(schema + ".tPicklisteBenutzerSichtbarkeit");
			HasKey(x => new { x.PicklisteVorlageId, x.BenutzerId });
	
			this.Property(x => x.PicklisteVorlageId).HasColumnName(@"kPicklisteVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// The server sets this 8-byte timestamp on each write. EF adds the value it loaded to
			// the conditions of UPDATE and DELETE statements, so if the row changed in the
			// meantime, SaveChanges throws DbUpdateConcurrencyException.
			this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
} 
