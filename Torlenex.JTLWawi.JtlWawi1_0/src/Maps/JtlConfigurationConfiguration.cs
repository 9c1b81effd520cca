/*
 * Maps JtlConfiguration onto tConfiguration. Each row has a database-assigned key, required user,
 * type and element ids, an optional workstation name of up to 200 characters, a text payload with
 * no length limit and a concurrency row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class JtlConfigurationConfiguration : EntityTypeConfiguration<JtlConfiguration>
    {
        public JtlConfigurationConfiguration() : this("dbo")
        {
        }

        public JtlConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tConfiguration");
            HasKey(x => x.ConfigId);

            Property(x => x.ConfigId).HasColumnName(@"kConfig").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // No navigation or foreign key is mapped for this id here, so it is stored and read as
            // a plain number.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Arbeitsplatz).HasColumnName(@"Arbeitsplatz").IsOptional().HasColumnType("nvarchar")
                .HasMaxLength(200);
            Property(x => x.Typ).HasColumnName(@"Typ").IsRequired().HasColumnType("int");
            Property(x => x.ElementId).HasColumnName(@"ElementID").IsRequired().HasColumnType("int");
            // No max length is set, so EF applies no length check to this column.
            Property(x => x.Configuration).HasColumnName(@"Configuration").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
