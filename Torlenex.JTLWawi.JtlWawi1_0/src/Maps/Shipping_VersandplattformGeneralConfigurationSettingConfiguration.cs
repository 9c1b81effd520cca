/*
 * Maps general settings of the shipping platform as free-standing key/value rows. They have no
 * foreign key, so they apply independently of any shipment method. A row version guards concurrent
 * edits.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformGeneralConfigurationSettingConfiguration : EntityTypeConfiguration<Shipping_VersandplattformGeneralConfigurationSetting>
    {
        public Shipping_VersandplattformGeneralConfigurationSettingConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformGeneralConfigurationSettingConfiguration(string schema)
        {
			// With the default constructor this resolves to
			// Shipping.tVersandplattformGeneralConfigurationSetting.
			ToTable(schema + ".tVersandplattformGeneralConfigurationSetting");
			HasKey(x => x.VersandplattformGeneralConfigurationSettingId);

            Property(x => x.VersandplattformGeneralConfigurationSettingId).HasColumnName("kVersandplattformGeneralConfigurationSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Key and value may both be null and hold at most 255 characters. No uniqueness is set
            // on Key here.
            Property(x => x.Key).HasColumnName("cKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Any update or delete whose loaded row version no longer matches the database fails
            // with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
