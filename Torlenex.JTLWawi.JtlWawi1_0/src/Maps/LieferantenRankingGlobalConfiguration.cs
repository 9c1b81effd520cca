/*
 * Maps LieferantenRankingGlobal onto tLieferantenRankingGlobal, keyed by LieferantId and Type so
 * that each id has at most one row per Type. Rang, the two decimal amounts and the dates are plain
 * columns with no navigation links, and a rowversion guards concurrent updates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tLieferantenRankingGlobal

    public class LieferantenRankingGlobalConfiguration : EntityTypeConfiguration<LieferantenRankingGlobal>
    {
        public LieferantenRankingGlobalConfiguration()
            : this("dbo")
        {
        }

        public LieferantenRankingGlobalConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenRankingGlobal");
            HasKey(x => new { x.LieferantId, x.Type});

            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // In SQL Server a tinyint holds 0 to 255. Like LieferantId, the caller sets it, and
            // the database does not generate it.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rang).HasColumnName("nRang").IsRequired().HasColumnType("int");
            Property(x => x.RangMax).HasColumnName("nRangMax").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so values must
            // stay below 1,000,000,000,000; 12.5 is stored as 12.5000000000000.
            Property(x => x.AnteilProzent).HasColumnName("nAnteilProzent").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Pauschal).HasColumnName("nPauschal").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Stand).HasColumnName("dStand").IsOptional().HasColumnType("datetime");
            Property(x => x.Von).HasColumnName("dVon").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
