/*
 * Maps the WmsPackItem entity to tWMSPackItem. It has an identity key, required article, Pickliste
 * and Bestellung ids and Menge, optional Bestellpos and BestellStueckliste ids, a row version and
 * a final InitializePartial call.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsPackItemConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsPackItem>
	{
		public WmsPackItemConfiguration() : this("dbo")
		{
		}
		


		public WmsPackItemConfiguration(string schema)
		{
			ToTable(schema + ".tWMSPackItem");
		HasKey(x => x.WmsPackItemId);
		Property(x => x.WmsPackItemId).HasColumnName(@"kWMSPackItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
		Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
		// Precision 28 with scale 14 gives 14 digits on each side of the point, so a Menge of 2.5
		// is stored as 2.50000000000000.
		Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
		Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
		Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
		Property(x => x.BestellposId).HasColumnName(@"kBestellpos").IsOptional().HasColumnType("int");
		Property(x => x.BestellStuecklisteId).HasColumnName(@"kBestellStueckliste").IsOptional().HasColumnType("int");
		// This value is checked on every update and delete; a changed value means another save
		// happened in between.
		Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
	
		partial void InitializePartial();
    }
}
