/*
 * Maps the conditionally optional values of a seller attribute to a table in a configurable
 * schema, SCX by default. Each row has a database-generated key and a required link to its
 * attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeConditionalOptionalConfiguration: EntityTypeConfiguration<SCX_SellerAttributeConditionalOptional>
    {
        public SCX_SellerAttributeConditionalOptionalConfiguration() : this("SCX")
        {
        }

        public SCX_SellerAttributeConditionalOptionalConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeConditionalOptional");
            HasKey(x => x.SellerAttributeConditionalOptionalId);

            // The database assigns the identity key on insert, and EF reads the value back once
            // changes are saved.
            Property(x => x.SellerAttributeConditionalOptionalId).HasColumnName(@"kSellerAttributeConditionalOptional").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.SellerAttributeId).HasColumnName(@"kSellerAttribute").IsRequired().HasColumnType("int");
            Property(x => x.Value).HasColumnName(@"cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // The link is required, so a row cannot exist without a seller attribute. Each
            // attribute holds many of these rows in SCX_SellerAttributeConditionalOptionals,
            // joined on SellerAttributeId.
            HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeConditionalOptionals).HasForeignKey(c => c.SellerAttributeId);
        }
    }

}
