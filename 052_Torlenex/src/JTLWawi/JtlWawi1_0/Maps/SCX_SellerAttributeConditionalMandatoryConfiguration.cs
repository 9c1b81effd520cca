/*
 * Maps the conditional-mandatory values of a seller attribute to
 * tSellerAttributeConditionalMandatory in the given schema, defaulting to SCX. Each row holds one
 * value of up to 255 characters tied to exactly one seller attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class SCX_SellerAttributeConditionalMandatoryConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeConditionalMandatory>
  {
    public SCX_SellerAttributeConditionalMandatoryConfiguration()
    : this("SCX")
    {
    }
    
    public SCX_SellerAttributeConditionalMandatoryConfiguration(string schema)
    {
      ToTable(schema + ".tSellerAttributeConditionalMandatory");
      HasKey(x => x.SellerAttributeConditionalMandatoryId);
      // The database assigns this key on insert as an identity column, and the generated value is
      // read back after saving.
      Property(x => x.SellerAttributeConditionalMandatoryId).HasColumnName("kSellerAttributeConditionalMandatory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.SellerAttributeId).HasColumnName("kSellerAttribute").IsRequired().HasColumnType("int");
      Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
      // Required many-to-one link: SellerAttributeId must name an existing seller attribute, whose
      // collection holds these rows.
      HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeConditionalMandatories).HasForeignKey(c => c.SellerAttributeId);
    }
  }
}
