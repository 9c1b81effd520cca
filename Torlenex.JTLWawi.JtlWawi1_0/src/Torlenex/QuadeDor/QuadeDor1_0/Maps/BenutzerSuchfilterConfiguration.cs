/*
 * Maps BenutzerSuchfilter onto tBenutzerSuchfilter for Entity Framework 6. Here the filter type
 * and mode are int columns, where BenutzerSearchFilter stores a textual cFilterType and a bit
 * flag. Every column is required, and the database generates the key.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class BenutzerSuchfilterConfiguration : EntityTypeConfiguration<BenutzerSuchfilter>
    {
        public BenutzerSuchfilterConfiguration()
            : this("dbo")
        {
        }

        public BenutzerSuchfilterConfiguration(string schema)
        {
            ToTable($"{schema}.tBenutzerSuchfilter");
            HasKey(x => x.BenutzerSuchfilterId);

            Property(x => x.BenutzerSuchfilterId).HasColumnName("kBenutzerSuchfilter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.FilterTyp).HasColumnName("nFilterTyp").IsRequired().HasColumnType("int");
            Property(x => x.Modus).HasColumnName("nModus").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // No length is set for cValue, so EF checks no length on Value; only Name is capped,
            // at 255.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            // EF adds the loaded row version to its update and delete conditions and throws a
            // concurrency exception when the row has changed in between.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
