/*
 * Maps BenutzerSearchFilter onto tBenutzerSearchFilter for Entity Framework 6, giving each listed
 * property its column name, SQL type, nullability and length cap. The parameterless constructor
 * uses the dbo schema; the other builds the table name as the schema plus
 * ".tBenutzerSearchFilter".
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class BenutzerSearchFilterConfiguration : EntityTypeConfiguration<BenutzerSearchFilter>
    {
        public BenutzerSearchFilterConfiguration()
            : this("dbo")
        {
        }

        public BenutzerSearchFilterConfiguration(string schema)
        {
            ToTable($"{schema}.tBenutzerSearchFilter");
            HasKey(x => x.BenutzerSearchFilterId);

            Property(x => x.BenutzerSearchFilterId).HasColumnName("kBenutzerSearchFilter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // FilterType is stored as text of up to 512 characters, and with EF validation on, a
            // longer value fails on save.
            Property(x => x.FilterType).HasColumnName("cFilterType").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            // A bit column pairs with a bool property: true is stored as 1 and false as 0.
            Property(x => x.Shared).HasColumnName("nShared").IsRequired().HasColumnType("bit");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
