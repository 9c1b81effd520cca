/*
 * Maps SCX_SellerAttributeConditionalMandatory onto tSellerAttributeConditionalMandatory with EF6,
 * each row pairing one seller attribute with a required cValue string. The parameterless
 * constructor defaults the schema to SCX, and the schema constructor sets a database-generated
 * key, the columns and a required link to the owning SCX_SellerAttribute.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeConditionalMandatoryConfiguration : EntityTypeConfiguration<SCX_SellerAttributeConditionalMandatory>
    {
        public SCX_SellerAttributeConditionalMandatoryConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeConditionalMandatoryConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeConditionalMandatory");
            var sCX_SellerAttributeConditionalMandatoryView = this;
            sCX_SellerAttributeConditionalMandatoryView.HasKey(x => x.SellerAttributeConditionalMandatoryId);
            // Identity means SQL Server assigns the key on insert and EF reads it back, so a value
            // set in code before saving is not stored.
            this.Property(x => x.SellerAttributeConditionalMandatoryId)
                .HasColumnName("kSellerAttributeConditionalMandatory")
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

            // Every row needs a SellerAttributeId naming an attribute, and the rows appear in that
            // attribute's SCX_SellerAttributeConditionalMandatories collection.
            this.HasRequired(a => a.SCX_SellerAttribute)
                .WithMany(b => b.SCX_SellerAttributeConditionalMandatories)
                .HasForeignKey(c => c.SellerAttributeId);
        }
    }
}
