/*
 * Maps the conditionally mandatory values of a seller attribute to a table in a configurable
 * schema, SCX by default. Each row has a database-generated key and must link back to its owning
 * attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeConditionalMandatoryConfiguration: EntityTypeConfiguration<SCX_SellerAttributeConditionalMandatory>
    {
        public SCX_SellerAttributeConditionalMandatoryConfiguration() : this("SCX")
        {
        }

        public SCX_SellerAttributeConditionalMandatoryConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeConditionalMandatory");
            HasKey(x => x.SellerAttributeConditionalMandatoryId);

            Property(x => x.SellerAttributeConditionalMandatoryId).HasColumnName(@"kSellerAttributeConditionalMandatory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.SellerAttributeId).HasColumnName(@"kSellerAttribute").IsRequired().HasColumnType("int");
            Property(x => x.Value).HasColumnName(@"cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Each row must reference an existing seller attribute through kSellerAttribute. The
            // attribute sees these rows in its SCX_SellerAttributeConditionalMandatories
            // collection, and the mapped SellerAttributeId property serves as the foreign key.
            HasRequired(a => a.SCX_SellerAttribute).WithMany(b => b.SCX_SellerAttributeConditionalMandatories).HasForeignKey(c => c.SellerAttributeId);
        }
    }

}
