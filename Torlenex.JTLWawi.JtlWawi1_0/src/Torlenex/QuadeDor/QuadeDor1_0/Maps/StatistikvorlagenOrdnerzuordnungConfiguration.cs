/*
 * Maps StatistikvorlagenOrdnerzuordnung onto tStatistikvorlagenOrdnerzuordnung, whose rows hold
 * only a StatistikBenutzerordner id, a Statistikvorlagenserialisierung id and a row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    public class StatistikvorlagenOrdnerzuordnungConfiguration : EntityTypeConfiguration<StatistikvorlagenOrdnerzuordnung> {
        public StatistikvorlagenOrdnerzuordnungConfiguration() : this("dbo") { }

        public StatistikvorlagenOrdnerzuordnungConfiguration(string schema) {
            ToTable(schema + ".tStatistikvorlagenOrdnerzuordnung");
            // The key is the id pair itself, so a given folder id and serialisation id can be
            // paired only once; neither is generated, so both must be set before insert.
            HasKey(x => new { x.StatistikBenutzerordnerId, x.StatistikvorlagenserialisierungId });
            Property(x => x.StatistikBenutzerordnerId).HasColumnName("kStatistikBenutzerordner").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);            // int
            Property(x => x.StatistikvorlagenserialisierungId).HasColumnName("kStatistikvorlagenserialisierung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);            // int
            // Deleting a row still checks this row version, so a row changed since it was loaded
            // fails to delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);        // timestamp

        }
    }


}
