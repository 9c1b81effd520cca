/*
 * Maps the selectable values of a seller attribute to tSellerAttributeValue in the given schema,
 * defaulting to SCX. Each row pairs a stored value with a display name and belongs to one seller
 * attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SellerAttributeValueConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeValue>
  {
    public SCX_SellerAttributeValueConfiguration()
    : this("SCX")
    {
    }
    
    public SCX_SellerAttributeValueConfiguration(string schema)
    {
      ToTable(schema + ".tSellerAttributeValue");
      HasKey(x => x.SellerAttributeValueId);
      Property(x => x.SellerAttributeValueId).HasColumnName("kSellerAttributeValue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int");
      // Neither Value nor DisplayName gets a maximum length, unlike the 255-character values in
      // the conditional tables.
      Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
      Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar");
      // SellerAttributeId must reference an existing seller attribute, whose
      // SCX_SellerAttributeValues collection lists these rows.
      HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeValues).HasForeignKey(c => c.SellerAttributeId);
    }
  }
}
