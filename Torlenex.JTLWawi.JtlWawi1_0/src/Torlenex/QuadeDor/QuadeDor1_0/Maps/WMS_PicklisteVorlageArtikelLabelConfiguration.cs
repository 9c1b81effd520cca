/*
 * Maps the link between a pick-list template and a label to a table in the given schema. The
 * constructor sets the table name, the composite key and each column's type.
 */
using System.Data.Entity.ModelConfiguration; 
using System.ComponentModel.DataAnnotations.Schema; 
using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
	// WMS_PicklisteVorlageArtikelLabel
	public class WMS_PicklisteVorlageArtikelLabelConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageArtikelLabel>
	{
	    /// <summary>
	    /// Delegates to the schema constructor with "WMS".
	    /// </summary>
	    public WMS_PicklisteVorlageArtikelLabelConfiguration()
			: this("WMS")
	    {
	    }
	 
	    public WMS_PicklisteVorlageArtikelLabelConfiguration(string schema)
	    {
			// With the default schema this resolves to "WMS.tPicklisteVorlageArtikelLabel".
			ToTable(schema + ".tPicklisteVorlageArtikelLabel");
			// Each label is attached to a template once; the pair forms the key.
			HasKey(x => new { x.PicklisteVorlageId, x.LabelId });
	
			// Neither id is generated, so the caller must set both before saving.
			this.Property(x => x.PicklisteVorlageId).HasColumnName(@"kPicklisteVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// Server-computed concurrency token; callers never set it.
			this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
} 
