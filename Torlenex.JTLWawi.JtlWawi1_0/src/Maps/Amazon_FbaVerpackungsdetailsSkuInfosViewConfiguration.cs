/*
 * Maps rows of vFbaVerpackungsdetailsSkuInfos, in a chosen schema that defaults to Amazon, onto an
 * entity keyed by seller SKU, user, platform and article id together. Only those four columns are
 * required; the item name, ASIN and preview image may be NULL.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vFbaVerpackungsdetailsSkuInfos
    public class Amazon_FbaVerpackungsdetailsSkuInfosViewConfiguration : EntityTypeConfiguration<Amazon_FbaVerpackungsdetailsSkuInfosView>
    {
        public Amazon_FbaVerpackungsdetailsSkuInfosViewConfiguration() : this("Amazon")
        {
        }

        public Amazon_FbaVerpackungsdetailsSkuInfosViewConfiguration(string schema)
        {
            ToTable($"{schema}.vFbaVerpackungsdetailsSkuInfos");
			// No single column identifies a row, so all four form the key. The same seller SKU can
			// appear once for each combination of user, platform and article.
			HasKey(x => new {x.SellerSku, x.UserId, x.Plattform, x.ArtikelId});

            // Properties of Amazon_FbaVerpackungsdetailsSkuInfosView 
            Property(x => x.SellerSku).HasColumnName(@"cSellerSKU").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ItemName).HasColumnName(@"cItemName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Asin1).HasColumnName(@"cASIN1").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // 2147483647 is int.MaxValue, so the length set here matches what an image column can
            // hold.
            Property(x => x.VorschauBild).HasColumnName(@"bVorschauBild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
        }
    }
}
