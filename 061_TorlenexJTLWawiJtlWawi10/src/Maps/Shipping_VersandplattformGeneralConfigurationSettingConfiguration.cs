/*
 * Maps the general configuration setting entity, a key and value pair of short strings, to a table
 * for Entity Framework 6. The parameterless constructor passes "Shipping" to the schema
 * constructor, which names the table, sets the key and then maps each column with its SQL type,
 * nullability and length.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformGeneralConfigurationSettingConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformGeneralConfigurationSetting>
    {
        public Shipping_VersandplattformGeneralConfigurationSettingConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformGeneralConfigurationSettingConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so the default target is
            // "Shipping.tVersandplattformGeneralConfigurationSetting".
            this.ToTable(schema + ".tVersandplattformGeneralConfigurationSetting");
            this.HasKey(x => x.VersandplattformGeneralConfigurationSettingId);

            this.Property(x => x.VersandplattformGeneralConfigurationSettingId).HasColumnName(@"kVersandplattformGeneralConfigurationSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Key).HasColumnName(@"cKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // As a row version this column takes part in the check on each update and delete; if
            // another writer changed the row first, no row matches and Entity Framework raises a
            // concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
