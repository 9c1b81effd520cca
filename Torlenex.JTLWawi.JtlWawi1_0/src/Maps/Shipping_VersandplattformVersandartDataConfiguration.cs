/*
 * Maps shipping method data field and value pairs, tagged with a configuration GUID and an
 * extension GUID, onto tVersandplattformVersandartData for Entity Framework 6, by default in the
 * Shipping schema. The layout matches the user data mapping, with its own table and key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformVersandartDataConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformVersandartData>
    {
        public Shipping_VersandplattformVersandartDataConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformVersandartDataConfiguration(string schema)
        {
            this.ToTable(schema + ".tVersandplattformVersandartData");
            this.HasKey(x => x.VersandplattformVersandartId);

            this.Property(x => x.VersandplattformVersandartId).HasColumnName(@"kVersandplattformVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Both GUIDs are optional and no relationship to another table is configured for them,
            // so the model checks none of their values.
            this.Property(x => x.ConfigurationId).HasColumnName(@"uConfigurationId").IsOptional().HasColumnType("uniqueidentifier");
            this.Property(x => x.ExtensionId).HasColumnName(@"uExtensionId").IsOptional().HasColumnType("uniqueidentifier");
            // Field and value have no configured maximum length, so unlike the 255-limited columns
            // elsewhere they take strings of any length.
            this.Property(x => x.Field).HasColumnName(@"cField").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");

        }
    }
}
