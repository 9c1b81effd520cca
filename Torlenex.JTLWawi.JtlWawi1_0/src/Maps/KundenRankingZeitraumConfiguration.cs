/*
 * Maps the KundenRankingZeitraum entity onto tKundenRankingZeitraum for Entity Framework 6. The
 * parameterless constructor passes "dbo" to the schema constructor, which names the table, sets a
 * six-part key and gives each column its name, SQL type and whether it is required.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKundenRankingZeitraum
    public class KundenRankingZeitraumConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.KundenRankingZeitraum>
    {
        public KundenRankingZeitraumConfiguration()
            : this("dbo")
        {
        }

        public KundenRankingZeitraumConfiguration(string schema)
        {
            ToTable(schema + ".tKundenRankingZeitraum");
            // A row is unique per customer, period, start date, type, shop and platform. All six
            // key columns use DatabaseGeneratedOption.None, so the caller must set every one of
            // them before inserting.
            HasKey(x => new { x.KundeId, x.Zeitraum, x.Von, x.Type, x.ShopId, x.Plattform });
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Zeitraum).HasColumnName(@"nZeitraum").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Von).HasColumnName(@"dVon").IsRequired().HasColumnType("datetime").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rang).HasColumnName(@"nRang").IsRequired().HasColumnType("int");
            Property(x => x.RangMax).HasColumnName(@"nRangMax").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so 12.5 is stored
            // as 12.5000000000000.
            Property(x => x.AnteilProzent).HasColumnName(@"nAnteilProzent").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Pauschal).HasColumnName(@"nPauschal").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Stand).HasColumnName(@"dStand").IsOptional().HasColumnType("datetime");
            // SQL Server computes the row version on each write, and EF uses it as a concurrency
            // token: an update fails if the value changed after the row was loaded.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
