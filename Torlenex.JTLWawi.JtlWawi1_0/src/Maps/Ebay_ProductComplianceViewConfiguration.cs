/*
 * Maps the Ebay_ProductComplianceView entity onto the vProductCompliance view for Entity Framework
 * 6. The schema is either Ebay or one the caller passes in. The key is composite, over the user
 * and site columns, and the four optional text columns carry nvarchar length limits.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ebay_ProductComplianceViewConfiguration : EntityTypeConfiguration<Ebay_ProductComplianceView>
    {
        public Ebay_ProductComplianceViewConfiguration() : 
            this("Ebay")
        {
        }
    
        public Ebay_ProductComplianceViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductCompliance");
            // Entity Framework tracks rows that share both EbayuserId and SiteId as one entity, so
            // the pair must be unique in the view.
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
