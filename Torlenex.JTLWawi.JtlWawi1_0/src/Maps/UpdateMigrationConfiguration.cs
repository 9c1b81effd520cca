/*
 * Maps UpdateMigration to tUpdateMigration. Each row holds a required SQL id and hash, plus an
 * optional version, object name and error text.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UpdateMigrationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UpdateMigration>
    {
        public UpdateMigrationConfiguration()
            : this("dbo")
        {
        }

        public UpdateMigrationConfiguration(string schema)
        {
            ToTable(schema + ".tUpdateMigration");
            // The key is named here although its column is configured last; Entity Framework 6
            // collects the whole configuration before it builds the model, so the order of these
            // calls does not matter.
            HasKey(x => x.UpdateMigrationId); 

            Property(x => x.Version).HasColumnName("cVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // bHash is required, so it cannot be null, and this map gives the varbinary column no
            // length.
            Property(x => x.Hash).HasColumnName("bHash").IsRequired().HasColumnType("varbinary");
            Property(x => x.Objectname).HasColumnName("cObjectname").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.Error).HasColumnName("cError").IsOptional().HasColumnType("nvarchar");
            // cSqlId is required and holds at most 150 characters.
            Property(x => x.SqlId).HasColumnName("cSqlId").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.UpdateMigrationId).HasColumnName("kUpdateMigration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
        }
    }
}
