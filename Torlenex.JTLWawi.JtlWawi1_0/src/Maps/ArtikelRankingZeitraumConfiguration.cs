/*
 * Maps the entity ArtikelRankingZeitraum onto the table tArtikelRankingZeitraum with Entity
 * Framework 6's fluent API, in dbo unless the second constructor gets another schema. It sets a
 * six-column composite key, column names and types, decimal precision, and a row-version column
 * used for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelRankingZeitraumConfiguration : EntityTypeConfiguration<ArtikelRankingZeitraum>
    {
        public ArtikelRankingZeitraumConfiguration() : this("dbo")
        {
        }

        public ArtikelRankingZeitraumConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelRankingZeitraum");
            
            this.HasKey(x => new { x.ArtikelId, x.Zeitraum, x.Von, x.Type, x.ShopId, x.Plattform });
            
            // Property mappings
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Zeitraum).HasColumnName(@"nZeitraum").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Von).HasColumnName(@"dVon").IsRequired().HasColumnType("datetime").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rang).HasColumnName(@"nRang").IsRequired().HasColumnType("int");
            Property(x => x.RangMax).HasColumnName(@"nRangMax").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after.
            // Pauschal on the next line uses the same precision.
            Property(x => x.AnteilProzent).HasColumnName(@"nAnteilProzent").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Pauschal).HasColumnName(@"nPauschal").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Stand).HasColumnName(@"dStand").IsOptional().HasColumnType("datetime");
            // IsRowVersion makes this a concurrency token, so updates and deletes put the loaded
            // value in their WHERE clause. If another writer has changed the row, SaveChanges
            // fails with a concurrency exception. Computed makes the new value be read back after
            // each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
#pragma warning restore 1591
