/*
 * Maps user data field and value pairs, tagged with a configuration GUID and an extension GUID,
 * onto tVersandplattformUserData for Entity Framework 6, in the Shipping schema unless another is
 * passed. The schema constructor names the table, sets the identity key and maps the optional
 * columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformUserDataConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformUserData>
    {
        public Shipping_VersandplattformUserDataConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformUserDataConfiguration(string schema)
        {
            this.ToTable(schema + ".tVersandplattformUserData");
            // The database assigns this key on insert, so a new entity's value is replaced once it
            // is saved.
            this.HasKey(x => x.VersandplattformUserId);

            this.Property(x => x.VersandplattformUserId).HasColumnName(@"kVersandplattformUser").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ConfigurationId).HasColumnName(@"uConfigurationId").IsOptional().HasColumnType("uniqueidentifier");
            this.Property(x => x.ExtensionId).HasColumnName(@"uExtensionId").IsOptional().HasColumnType("uniqueidentifier");
            // No maximum length is set for these nvarchar columns, unlike the 255-character limit
            // on text columns in the other shipping mappings.
            this.Property(x => x.Field).HasColumnName(@"cField").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");

        }
    }
}
