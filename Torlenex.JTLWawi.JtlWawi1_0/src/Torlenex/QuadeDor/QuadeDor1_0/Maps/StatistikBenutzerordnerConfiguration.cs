/*
 * Maps the StatistikBenutzerordner entity onto the tStatistikBenutzerordner table through Entity
 * Framework's fluent configuration. The parameterless constructor forwards to the schema
 * constructor, which sets the table, the key and every column in one pass.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    public class StatistikBenutzerordnerConfiguration : EntityTypeConfiguration<StatistikBenutzerordner> {
        /// <summary>
        /// Uses the dbo schema by default, so the table becomes dbo.tStatistikBenutzerordner.
        /// </summary>
        public StatistikBenutzerordnerConfiguration() : this("dbo") { }

        public StatistikBenutzerordnerConfiguration(string schema) {
            ToTable(schema + ".tStatistikBenutzerordner");
            HasKey(x => x.StatistikBenutzerordnerId);                   // kStatistikBenutzerordner
            // As an identity column, this value is left out of inserts and read back afterwards,
            // so a new folder's id is only known after saving.
            Property(x => x.StatistikBenutzerordnerId).HasColumnName("kStatistikBenutzerordner").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.StatistikBenutzerordnerVaterId).HasColumnName("kStatistikBenutzerordnerVater").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }


}
