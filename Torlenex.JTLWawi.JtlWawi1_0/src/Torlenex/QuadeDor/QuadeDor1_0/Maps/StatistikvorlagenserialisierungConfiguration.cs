/*
 * Maps Statistikvorlagenserialisierung onto tStatistikvorlagenserialisierung with an identity key,
 * a required user id, two required text columns with no length limit, a required name and an
 * optional description, plus a row version for concurrency checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    // tStatistikvorlagenserialisierung
    public class StatistikvorlagenserialisierungConfiguration : EntityTypeConfiguration<Statistikvorlagenserialisierung> {
        /// <summary>
        /// Uses the dbo schema by default; pass another schema to map the same table there.
        /// </summary>
        public StatistikvorlagenserialisierungConfiguration() : this("dbo") { }

        public StatistikvorlagenserialisierungConfiguration(string schema) {
            ToTable(schema + ".tStatistikvorlagenserialisierung");
            HasKey(x => x.StatistikvorlagenserialisierungId);                   // kStatistikvorlagenserialisierung
            // The identity value is not sent on insert and is read back after saving.
            Property(x => x.StatistikvorlagenserialisierungId).HasColumnName("kStatistikvorlagenserialisierung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");                    // int
            // Required with no length limit set, so a null value fails validation on save while
            // any length is accepted.
            Property(x => x.Auswertungsvorlage).HasColumnName("cAuswertungsvorlage").IsRequired().HasColumnType("nvarchar");                                 // nvarchar(-1)
            Property(x => x.Darstellungsvorlage).HasColumnName("cDarstellungsvorlage").IsRequired().HasColumnType("nvarchar");                                 // nvarchar(-1)
            // Name is capped at 100 characters and description at 1000; longer values fail
            // validation before reaching the database.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);                                // nvarchar(100)
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);                      // nvarchar(1000)
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);        // timestamp
        }
    }


}
