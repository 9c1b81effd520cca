/*
 * Maps named user configurations, each with an active flag and two GUID references, onto
 * tVersandplattformUserConfiguration for Entity Framework 6, by default in the Shipping schema.
 * The schema constructor names the table, sets the identity key and maps the optional columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformUserConfigurationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformUserConfiguration>
    {
        public Shipping_VersandplattformUserConfigurationConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformUserConfigurationConfiguration(string schema)
        {
            this.ToTable(schema + ".tVersandplattformUserConfiguration");
            this.HasKey(x => x.UserConfigurationId);

            this.Property(x => x.UserConfigurationId).HasColumnName(@"kUserConfigurationId").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Optional bit column, so a row may hold true, false or null.
            this.Property(x => x.Active).HasColumnName(@"nActive").IsOptional().HasColumnType("bit");
            // The same pair of uniqueidentifier columns appears in the user data and shipping
            // method data mappings, but no relationship between these tables is configured.
            this.Property(x => x.KonfigurationId).HasColumnName(@"uKonfigurationId").IsOptional().HasColumnType("uniqueidentifier");
            this.Property(x => x.ExtensionId).HasColumnName(@"uExtensionId").IsOptional().HasColumnType("uniqueidentifier");

        }
    }
}
