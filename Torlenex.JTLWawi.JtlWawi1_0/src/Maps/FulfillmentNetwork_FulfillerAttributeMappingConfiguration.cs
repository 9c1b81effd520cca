/*
 * Maps the fulfiller attribute mapping entity onto schema + ".tFulfillerAttributeMapping", holding
 * a required name and type per optional merchant. An optional foreign key on the attribute id
 * relates each mapping to at most one attribute, whose collection lists its mappings. Mappings can
 * therefore be stored before any attribute is assigned.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_FulfillerAttributeMapping
    public class FulfillmentNetwork_FulfillerAttributeMappingConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerAttributeMapping>
    {
        /// <summary>
        /// Uses "FulfillmentNetwork" as the default schema for the table name.
        /// </summary>
        public FulfillmentNetwork_FulfillerAttributeMappingConfiguration()
            : this("FulfillmentNetwork")
        {
        }
        
        public FulfillmentNetwork_FulfillerAttributeMappingConfiguration(string schema)
        {
            ToTable(schema + ".tFulfillerAttributeMapping");
            HasKey(x => x.FulfillerAttributeMappingId);

            // An identity column, so the database generates the key and inserts leave it unset
            // until saving.
            Property(x => x.FulfillerAttributeMappingId).HasColumnName(@"kFulfillerAttributeMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.MerchantId).HasColumnName(@"cMerchantId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Required and at most 10 characters, so a longer or missing type is rejected by the
            // column definition.
            Property(x => x.Type).HasColumnName(@"cType").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            // Nullable because the relationship is optional. A null value leaves the mapping
            // without an attribute.
            Property(x => x.AttributId).HasColumnName(@"kAttribut").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Attribut).WithMany(b => b.FulfillmentNetwork_FulfillerAttributeMappings).HasForeignKey(c => c.AttributId);
        }
    }
}
