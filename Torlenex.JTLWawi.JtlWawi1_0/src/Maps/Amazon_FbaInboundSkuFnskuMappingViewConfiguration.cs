/*
 * Maps the SKU-to-FNSKU mapping view onto its entity for Entity Framework, under the given schema
 * or "Amazon" by default.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
public class Amazon_FbaInboundSkuFnskuMappingViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundSkuFnskuMappingView>
    {
		public Amazon_FbaInboundSkuFnskuMappingViewConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_FbaInboundSkuFnskuMappingViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaInboundSkuFnskuMapping");
			// Unlike the other inbound views, the key is kArtikel alone, so rows sharing an
			// article id resolve to a single tracked entity.
			HasKey(x => x.ArtikelId);

			// Every column except kArtikel is nullable.
			Property(x => x.Fnsku).HasColumnName("cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.SellerSku).HasColumnName("cSellerSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.MarketplaceId).HasColumnName("cMarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Region).HasColumnName("cRegion").IsOptional().HasColumnType("nvarchar").HasMaxLength(4);
			Property(x => x.UserId).HasColumnName("kUser").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
		}
	}
}
