/*
 * Maps the FBA inbound product detail view onto its entity for Entity Framework, giving the view
 * name, the key, and each property's column, SQL type and precision. The parameterless constructor
 * forwards "Amazon" as the schema to the other constructor.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
public class Amazon_FbaInboundProductDetailViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundProductDetailView>
    {
		public Amazon_FbaInboundProductDetailViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaInboundProductDetailViewConfiguration(string schema)
		{
			// With the default schema this yields "Amazon.vFbaInboundProductDetail", which EF
			// splits at the dot into schema and view name.
			ToTable(schema + ".vFbaInboundProductDetail");
			// All seven properties form the key, so EF treats rows that are equal in every one of
			// them as a single entity.
			HasKey(x => new { x.ArtikelId, x.ProductNumber, x.Height, x.Width, x.Depth, x.ProductWeight, x.ProductShippingWeight });

			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.ProductNumber).HasColumnName("cProductNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			// Precision (25,13) allows 12 digits before the decimal point and 13 after it.
			Property(x => x.Height).HasColumnName("fHeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Width).HasColumnName("fWidth").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Depth).HasColumnName("fDepth").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ProductWeight).HasColumnName("fProductWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ProductShippingWeight).HasColumnName("fProductShippingWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		}
	}
}
