/*
 * Maps LieferantenRankingZeitraum onto tLieferantenRankingZeitraum, with the same Rang, RangMax,
 * AnteilProzent, Pauschal and Stand columns as the LieferantenRankingGlobal map. Its four-part key
 * adds Zeitraum and Von to LieferantId and Type, so one id can hold many rows. No navigation links
 * are configured.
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
    // tLieferantenRankingZeitraum

    public class LieferantenRankingZeitraumConfiguration : EntityTypeConfiguration<LieferantenRankingZeitraum>
    {
        public LieferantenRankingZeitraumConfiguration()
            : this("dbo")
        {
        }

        public LieferantenRankingZeitraumConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenRankingZeitraum");
            // The key order is LieferantId, Zeitraum, Von, Type. For example, id 7 can have two
            // rows for Zeitraum 1 with Von on different dates, but repeating all four values is
            // rejected.
            HasKey(x => new { x.LieferantId, x.Zeitraum, x.Von, x.Type});

            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Zeitraum).HasColumnName("nZeitraum").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Unlike the global table, Von is required here because it is part of the key; the
            // caller supplies all four key parts.
            Property(x => x.Von).HasColumnName("dVon").IsRequired().HasColumnType("datetime").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rang).HasColumnName("nRang").IsRequired().HasColumnType("int");
            Property(x => x.RangMax).HasColumnName("nRangMax").IsOptional().HasColumnType("int");
            Property(x => x.AnteilProzent).HasColumnName("nAnteilProzent").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Pauschal).HasColumnName("nPauschal").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Stand).HasColumnName("dStand").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
