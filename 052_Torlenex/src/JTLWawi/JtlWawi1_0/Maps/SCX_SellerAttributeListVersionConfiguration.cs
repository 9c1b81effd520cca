/*
 * Maps seller attribute list versions to tSellerAttributeListVersion, storing one version string
 * of up to 255 characters per row together with a channel name. No relationships to other entities
 * are configured here.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SellerAttributeListVersionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeListVersion>
  {
    public SCX_SellerAttributeListVersionConfiguration()
    : this("SCX")
    {
    }
    
    public SCX_SellerAttributeListVersionConfiguration(string schema)
    {
      ToTable(schema + ".tSellerAttributeListVersion");
      HasKey(x => x.SellerAttributeListVersionId);
      // Identity key: the database numbers rows on insert.
      Property(x => x.SellerAttributeListVersionId).HasColumnName("kSellerAttributeListVersion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.AttributeListVersion).HasColumnName("cAttributeListVersion").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
      // Channel names are capped at 32 characters here, against 15 in the sales channel offer
      // view.
      Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
    }
  }
}
