/*
 * Maps the attribute-to-fulfillment-name entity onto the tMerchantProductAttributeMapping table in
 * the given schema, defaulting to FulfillmentNetwork, and links each row one-to-one to its
 * attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductAttributeMappingConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantProductAttributeMapping>
    {
        public FulfillmentNetwork_MerchantProductAttributeMappingConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductAttributeMappingConfiguration(string schema)
        {
            // EF splits the dotted name into schema and table.
            ToTable(schema + ".tMerchantProductAttributeMapping");
            // kAttribut is both the key and the link to the attribute, so the database never
            // generates it and each attribute can have at most one row here.
            HasKey(x => x.AttributId);

            // Properties
            Property(x => x.AttributId)
                .IsRequired()
                .HasColumnName(@"kAttribut")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.FfnName)
                .IsRequired()
                .HasColumnName(@"cFfnName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Relationships
            HasRequired(a => a.Attribut).WithOptional(b => b.FulfillmentNetwork_MerchantProductAttributeMapping);
            
        }
    }
}
