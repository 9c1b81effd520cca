/*
 * Maps the Ebay_ProductTakeBackView entity onto the vProductTakeBack view in the same way as the
 * compliance view mapping: default schema Ebay, a composite key, and the same column names, types
 * and lengths.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ebay_ProductTakeBackViewConfiguration : EntityTypeConfiguration<Ebay_ProductTakeBackView>
    {
        public Ebay_ProductTakeBackViewConfiguration() : 
            this("Ebay")
        {
        }
    
        public Ebay_ProductTakeBackViewConfiguration(string schema)
        {
            // The schema is joined with a dot, so the parameterless constructor yields
            // Ebay.vProductTakeBack and passing "x" yields x.vProductTakeBack.
            ToTable(schema + ".vProductTakeBack");
            HasKey(x => new { x.EbayuserId, x.SiteId });
            Property(x => x.EbayuserId).HasColumnName("kEbayuser").IsRequired().HasColumnType("int");
            Property(x => x.SiteId).HasColumnName("nSiteId").IsRequired().HasColumnType("int");
            Property(x => x.ProfileType).HasColumnName("cProfileType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ProfileId).HasColumnName("cProfileId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ProfileName).HasColumnName("cProfileName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ProfileDesc).HasColumnName("cProfileDesc").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }

}
