using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    // tStatistikVorlageChartEinstellung
    public class StatistikVorlageChartEinstellungConfiguration : EntityTypeConfiguration<StatistikVorlageChartEinstellung> {
        public StatistikVorlageChartEinstellungConfiguration() : this("dbo") { }

        /// <summary>
        /// Chart settings for a statistics template, several rows per template ordered by the sort
        /// column.
        /// </summary>
        public StatistikVorlageChartEinstellungConfiguration(string schema) {
            ToTable(schema + ".tStatistikVorlageChartEinstellung");
            // The entity key pairs the template id with the setting's name; the database-computed
            // row version stays out of it.
            HasKey(x => new { x.StatistikVorlageId, x.Name });

            Property(x => x.StatistikVorlageId).HasColumnName("kStatistikVorlage").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            
            // Being computed, this value is read back after insert and update; it changes on every
            // update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8)
                .IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);        // timestamp
        }
    }


}
