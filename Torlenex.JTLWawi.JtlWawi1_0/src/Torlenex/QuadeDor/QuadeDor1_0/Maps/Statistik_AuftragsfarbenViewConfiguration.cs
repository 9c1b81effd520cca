/*
 * Maps Statistik_AuftragsfarbenView onto the vAuftragsfarben view, whose schema defaults to
 * Statistik rather than dbo.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    public class Statistik_AuftragsfarbenViewConfiguration : EntityTypeConfiguration<Statistik_AuftragsfarbenView> {
        public Statistik_AuftragsfarbenViewConfiguration() : this("Statistik") { }

        public Statistik_AuftragsfarbenViewConfiguration(string schema) {
            ToTable(schema + ".vAuftragsfarben");
            // The pair kFarbe and cName is the entity key, so two rows sharing both values are
            // treated as one entity.
            HasKey(x => new { x.FarbeId, x.Name });

            Property(x => x.FarbeId).HasColumnName("kFarbe").IsRequired().HasColumnType("int");
            // Non-Unicode varchar, at most 7 characters.
            Property(x => x.Name).HasColumnName("cName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(7);           
        }
    }
}
