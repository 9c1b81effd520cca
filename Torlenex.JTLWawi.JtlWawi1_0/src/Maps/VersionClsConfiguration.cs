/*
 * Maps dbo.tversion onto VersionCls for Entity Framework 6, exposing one optional version string
 * of up to 20 characters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersionClsConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersionCls>        {
        public VersionClsConfiguration() : 
                this("dbo")
        {
        }
        
        public VersionClsConfiguration(string schema)
        {        base.ToTable(schema + ".tversion");
            // The row version is the table's only other mapped column, so it serves as the key EF
            // requires. It is computed by the database and also acts as a concurrency token.
            base.HasKey(x => new { x.Rowversion, });
            base.Property(x => x.Version).HasColumnName(@"cVersion").HasColumnType("nvarchar").IsOptional().HasMaxLength(20);

            base.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
