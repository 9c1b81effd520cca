/*
 * Maps key/value metadata rows for shipping platform configurations. An optional many-to-one
 * relationship through VersandplattformConfigurationId lets each configuration own many metadata
 * entries. A row may also exist with no configuration at all.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformConfigurationMetadataConfiguration : EntityTypeConfiguration<Shipping_VersandplattformConfigurationMetadata>
    {
        public Shipping_VersandplattformConfigurationMetadataConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformConfigurationMetadataConfiguration(string schema)
        {
			ToTable(schema + ".tVersandplattformConfigurationMetadata");
			HasKey(x => x.VersandplattformConfigurationMetadataId);

            // The database assigns the key on insert.
            Property(x => x.VersandplattformConfigurationMetadataId).HasColumnName("kVersandplattformConfigurationMetadata").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Key and value are both nullable and capped at 255 characters. Nothing configured
            // here makes a key unique within one configuration.
            Property(x => x.Key).HasColumnName("cKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Nullable foreign key for the optional relationship: null means the row is not
            // attached to any configuration, while a non-null value must match an existing
            // configuration.
            Property(x => x.VersandplattformConfigurationId).HasColumnName("kVersandplattformConfiguration").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Shipping_VersandplattformConfiguration).WithMany(b => b.Shipping_VersandplattformConfigurationMetadatas).HasForeignKey(c => c.VersandplattformConfigurationId);
        }
    }
}
