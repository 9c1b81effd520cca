/*
 * Maps the WebshopModule entity onto the tWebshopModule table for Entity Framework 6, and the
 * parameterless constructor fixes the schema to "dbo".
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WebshopModuleConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WebshopModule>
    {
        public WebshopModuleConfiguration()
            : this("dbo")
        {
        }

        public WebshopModuleConfiguration(string schema)
        {
            ToTable(schema + ".tWebshopModule");
            // Rows are identified by the pair ApiKey and Lizenzkey, in that order, so neither
            // value alone needs to be unique.
            this.HasKey(x => new {x.ApiKey, x.Lizenzkey } );

            // Properties
            this.Property(x => x.ApiKey).HasColumnName(@"cAPIKey").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // DatabaseGeneratedOption.None on both key columns means the database supplies no
            // value, so the application must set both strings before an insert, and neither may be
            // null.
            this.Property(x => x.Lizenzkey).HasColumnName(@"cLizenzkey").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Id).HasColumnName(@"cID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
