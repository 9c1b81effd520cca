/*
 * Maps the conditional-optional values of a seller attribute to
 * tSellerAttributeConditionalOptional, defaulting to the SCX schema. The layout matches the
 * mandatory table: an identity key, a required value of up to 255 characters and one owning seller
 * attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SellerAttributeConditionalOptionalConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeConditionalOptional>
  {
    public SCX_SellerAttributeConditionalOptionalConfiguration()
    : this("SCX")
    {
    }
    
    public SCX_SellerAttributeConditionalOptionalConfiguration(string schema)
    {
      ToTable(schema + ".tSellerAttributeConditionalOptional");
      HasKey(x => x.SellerAttributeConditionalOptionalId);
      // Identity column, so the key is produced by the database when the row is inserted.
      Property(x => x.SellerAttributeConditionalOptionalId).HasColumnName("kSellerAttributeConditionalOptional").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int");
      Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
      // Each row must point through SellerAttributeId to an existing seller attribute, and it
      // appears in that attribute's SCX_SellerAttributeConditionalOptionals collection.
      HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeConditionalOptionals).HasForeignKey(c => c.SellerAttributeId);
    }
  }
}
