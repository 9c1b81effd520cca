/*
 * Maps the user-configuration entity onto tVersandplattformUserConfiguration, in "Shipping" unless
 * another schema is passed. Apart from the identity key, every column is optional and so nullable
 * in the database.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformUserConfigurationConfiguration : EntityTypeConfiguration<Shipping_VersandplattformUserConfiguration> 
    {
        public Shipping_VersandplattformUserConfigurationConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformUserConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tVersandplattformUserConfiguration");
            HasKey(x => x.UserConfigurationId);

            // Generated by the database on insert, so new entities are saved without a key value
            // and receive one afterwards.
            Property(x => x.UserConfigurationId).HasColumnName(@"kUserConfigurationId").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SchnittstellenId).HasColumnName(@"nSchnittstellenId").IsOptional().HasColumnType("int");
            Property(x => x.SchnittstellenName).HasColumnName(@"cSchnittstellenName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Nullable bit, so a row can hold true, false or no value at all.
            Property(x => x.Active).HasColumnName(@"nActive").IsOptional().HasColumnType("bit");
            // Stored as a SQL Server xml column, with no length limit set here.
            Property(x => x.IntegratorInformation).HasColumnName(@"xIntegratorInformation").IsOptional().HasColumnType("xml");
        }
    }
}
