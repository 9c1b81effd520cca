/*
 * Maps StatistikVorlage onto tStatistikVorlage with an identity key, several optional int id
 * columns, text columns, and a row version for optimistic concurrency. No relationships are
 * configured here, so the id columns stay plain scalar properties rather than navigations. The
 * text columns include an unbounded SQL text and description.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    // tStatistikVorlage
    public class StatistikVorlageConfiguration : EntityTypeConfiguration<StatistikVorlage> {
        /// <summary>
        /// Uses dbo by default; the schema string is joined with a dot, giving
        /// dbo.tStatistikVorlage.
        /// </summary>
        public StatistikVorlageConfiguration() : this("dbo") { }

        public StatistikVorlageConfiguration(string schema) {
            ToTable(schema + ".tStatistikVorlage");
            HasKey(x => x.StatistikVorlageId);                   // kStatistikVorlage
            // The identity value is skipped on insert and read back, so a new template's id is
            // known only after saving.
            Property(x => x.StatistikVorlageId).HasColumnName("kStatistikVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
            // These id columns are optional, so a template may have no evaluation type, folder or
            // user set.
            Property(x => x.StatistikAuswertungstypId).HasColumnName("kStatistikAuswertungstyp").IsOptional().HasColumnType("int");                 // int
            Property(x => x.StatistikVorlageOrdnerId).HasColumnName("kStatistikVorlageOrdner").IsOptional().HasColumnType("int");                    // int
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");                    // int
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);                                // nvarchar(255)
            Property(x => x.SpaltennameX).HasColumnName("cSpaltennameX").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);                           // nvarchar(255)
            Property(x => x.SpaltennameSeries).HasColumnName("cSpaltennameSeries").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);             // nvarchar(255)
            // No maximum length is set, so the stored SQL text is not bounded by the model.
            Property(x => x.Sql).HasColumnName("cSQL").IsOptional().HasColumnType("nvarchar");                                 // nvarchar(-1)
            // Capped at 30 characters; a longer value fails validation on save before reaching the
            // database.
            Property(x => x.Zeitraum).HasColumnName("cZeitraum").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);                              // nvarchar(30)
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");                    // int
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");                      // nvarchar(-1)
            // As a row version, this column joins the WHERE clause of updates and deletes; if
            // another writer changed the row since it was loaded, no row matches and the save
            // fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);       // timestamp
        }
    }

   
}
