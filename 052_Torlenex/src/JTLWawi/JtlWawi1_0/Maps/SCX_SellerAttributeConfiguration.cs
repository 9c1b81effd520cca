/*
 * Maps seller attribute definitions to tSellerAttribute in the given schema, defaulting to SCX.
 * Each definition belongs to one shop through ShopId, and the conditional and value tables map
 * their own foreign keys back to this entity's SellerAttributeId. The mapping fixes column names,
 * nvarchar lengths and which bit and int columns may be null.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SellerAttributeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttribute>
  {
    public SCX_SellerAttributeConfiguration()
    : this("SCX")
    {
    }
    
    public SCX_SellerAttributeConfiguration(string schema)
    {
      ToTable(schema + ".tSellerAttribute");
      HasKey(x => x.SellerAttributeId);
      // Identity key generated by the database; the other tables reference it through their
      // kSellerAttribute column.
      Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
      Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
      Property(x => x.IsMultipleAllowed).HasColumnName("nIsMultipleAllowed").IsRequired().HasColumnType("bit");
      Property(x => x.Type).HasColumnName("cType").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
      Property(x => x.AttributeValueValidation).HasColumnName("cAttributeValueValidation").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
      Property(x => x.Required).HasColumnName("nRequired").IsRequired().HasColumnType("bit");
      Property(x => x.Section).HasColumnName("cSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.SectionPosition).HasColumnName("nSectionPosition").IsRequired().HasColumnType("int");
      Property(x => x.SubSection).HasColumnName("cSubSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.SubSectionPosition).HasColumnName("nSubSectionPosition").IsRequired().HasColumnType("int");
      // Unlike the other text columns, no maximum length is set here.
      Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
      // Mapped to a nullable bit, so this flag can be true, false or unset, while Required and
      // Recommended must hold a value.
      Property(x => x.IsVariationDimension).HasColumnName("nIsVariationDimension").IsOptional().HasColumnType("bit");
      Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
      Property(x => x.Recommended).HasColumnName("nRecommended").IsRequired().HasColumnType("bit");
      // Each attribute needs an existing shop row, and the shop entity's SCX_SellerAttributes
      // collection is the other side of the link.
      HasRequired(a => a.EfShop).WithMany(b => b.SCX_SellerAttributes).HasForeignKey(c => c.ShopId);
    }
  }
}
