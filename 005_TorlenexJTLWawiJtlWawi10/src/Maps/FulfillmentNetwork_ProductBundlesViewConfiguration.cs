/*
 * Maps the vProductBundles view onto a read entity in the given schema, defaulting to
 * "FulfillmentNetwork". It reads an article id, name, quantity and EAN and UPC codes, and the
 * article id plus quantity form the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class FulfillmentNetwork_ProductBundlesViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductBundlesView>
	{
				public FulfillmentNetwork_ProductBundlesViewConfiguration() : this("FulfillmentNetwork") { }

		public FulfillmentNetwork_ProductBundlesViewConfiguration(string schema)
		{
			ToTable(schema + ".vProductBundles");
			// With this key, rows (kArtikel 5, Quantity 2) and (5, 3) become two entities, while
			// two rows of (5, 2) resolve to one tracked entity within a context.
			HasKey(x => new { x.ArtikelId,x.Quantity });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("Name").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Quantity).HasColumnName("Quantity").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
			Property(x => x.Ean).HasColumnName("Ean").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Upc).HasColumnName("Upc").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		}
	}
}
