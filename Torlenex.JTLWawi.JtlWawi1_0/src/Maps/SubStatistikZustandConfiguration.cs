/*
 * Maps SubStatistikZustand onto table tSubStatistikZustand (schema "dbo" by default), which holds
 * one cWert value per user and sub-statistic pair along with a rowversion for optimistic
 * concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SubStatistikZustandConfiguration : EntityTypeConfiguration<SubStatistikZustand>
    {
        public SubStatistikZustandConfiguration() : this("dbo")
        {
        }

        public SubStatistikZustandConfiguration(string schema)
        {
            ToTable(schema + ".tSubStatistikZustand");
            HasKey(x => new { x.BenutzerId, x.SubStatistikId});

            // Both key parts are set by the caller before insert and are not generated by the
            // database.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SubStatistikId).HasColumnName("kSubStatistik").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Wert).HasColumnName("cWert").IsRequired().HasColumnType("nvarchar");
            // EF adds bRowversion to the WHERE clause of updates and deletes and raises a
            // concurrency exception when no row matches.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
