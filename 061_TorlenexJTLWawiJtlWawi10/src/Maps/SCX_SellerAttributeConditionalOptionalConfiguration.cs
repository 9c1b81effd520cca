/*
 * Maps SCX_SellerAttributeConditionalOptional onto tSellerAttributeConditionalOptional with EF6,
 * in the same shape as the mandatory mapping: an identity key, a required SellerAttributeId and a
 * required cValue of up to 255 characters. The parameterless constructor supplies the SCX schema,
 * and the schema constructor also ties each row to its owning SCX_SellerAttribute.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeConditionalOptionalConfiguration : EntityTypeConfiguration<SCX_SellerAttributeConditionalOptional>
    {
        public SCX_SellerAttributeConditionalOptionalConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeConditionalOptionalConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeConditionalOptional");
            var sCX_SellerAttributeConditionalOptionalView = this;
            sCX_SellerAttributeConditionalOptionalView.HasKey(x => x.SellerAttributeConditionalOptionalId);
            // The database assigns this key on insert; EF reads it back after saving, and a value
            // set beforehand is not written.
            this.Property(x => x.SellerAttributeConditionalOptionalId)
                .HasColumnName("kSellerAttributeConditionalOptional")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(x => x.SellerAttributeId)
                .HasColumnName("kSellerAttribute")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.Value)
                .HasColumnName("cValue")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(255);

            // Rows of this table fill SCX_SellerAttributeConditionalOptionals on the attribute,
            // kept apart from the mandatory collection even though both tables share the same
            // columns.
            this.HasRequired(a => a.SCX_SellerAttribute)
                .WithMany(b => b.SCX_SellerAttributeConditionalOptionals)
                .HasForeignKey(c => c.SellerAttributeId);
        }
    }
}
