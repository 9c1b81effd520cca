/*
 * Maps ArtikelAttributSprachePlattformView onto the database view
 * vArtikelAttributSprachePlattform, dbo by default. It has no row version, so EF applies no
 * concurrency check to it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class ArtikelAttributSprachePlattformViewConfiguration : EntityTypeConfiguration<ArtikelAttributSprachePlattformView>
	{
		public ArtikelAttributSprachePlattformViewConfiguration() : this("dbo")
		{
		}

		public ArtikelAttributSprachePlattformViewConfiguration(string schema)
		{
			this.ToTable(schema + ".vArtikelAttributSprachePlattform");
			// EF needs a key even for a view; the three required ids together must be unique
			// across its rows.
			this.HasKey(x => new { x.AttributId, x.ArtikelId, x.ShopId });

			// Properties
			this.Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
			this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			this.Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
			// The only optional column, so ArtikelAttributId may be null in rows of the view.
			this.Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsOptional().HasColumnType("int");
		}
	}
}
