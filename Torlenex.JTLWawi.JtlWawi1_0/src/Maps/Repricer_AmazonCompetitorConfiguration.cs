/*
 * Maps Repricer_AmazonCompetitor to tAmazonCompetitor. Each row is tied through
 * kAmazonCompetitorAsinStrategy to one Repricer_AmazonCompetitorAsinStrategy, and loaded rows
 * appear in that strategy's Repricer_AmazonCompetitors collection. The Afn and Mfn column groups
 * mirror each other and are all nullable, so a row can hold values for either group, both or
 * neither. The default constructor uses the Repricer schema, as in the sibling maps.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AmazonCompetitorConfiguration : EntityTypeConfiguration<Repricer_AmazonCompetitor>
    {
        public Repricer_AmazonCompetitorConfiguration() : this("Repricer")
        {
        }

        public Repricer_AmazonCompetitorConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonCompetitor");
            HasKey(x => x.AmazonCompetitorId);

            Property(x => x.AmazonCompetitorId).HasColumnName("kAmazonCompetitor").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The required relationship at the end of the constructor binds this column through
            // HasForeignKey, so EF reuses it instead of adding a key column of its own. Every
            // competitor needs a strategy, and the int must equal the key of a strategy row.
            Property(x => x.AmazonCompetitorAsinStrategyId).HasColumnName("kAmazonCompetitorAsinStrategy").IsRequired().HasColumnType("int");
            // Required and capped at 30 characters. With EF's default save-time validation, a null
            // or longer value makes SaveChanges fail with a validation error before anything is
            // sent to the database.
            Property(x => x.Asin).HasColumnName("cAsin").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.MinPreisAfn).HasColumnName("nMinPreisAfn").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MinPreisMfn).HasColumnName("nMinPreisMfn").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            // SQL Server datetime starts at 1753-01-01, so DateTime.MinValue cannot be saved. It
            // also rounds the last millisecond digit to 0, 3 or 7, so .005 is stored as .007.
            Property(x => x.LetztePreisAktualisierung).HasColumnName("dLetztePreisAktualisierung").IsOptional().HasColumnType("datetime");
            // The Afn text columns are capped at 100 characters and the count is an int. All of
            // them are nullable, so unset values stay NULL.
            Property(x => x.LieferzeitAfn).HasColumnName("cLieferzeitAfn").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.AnzahlBewertungenAfn).HasColumnName("nAnzahlBewertungenAfn").IsOptional().HasColumnType("int");
            Property(x => x.BewertungAfn).HasColumnName("cBewertungAfn").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // The Mfn columns mirror the Afn group column for column, with the same types, limits
            // and nullability.
            Property(x => x.LieferzeitMfn).HasColumnName("cLieferzeitMfn").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.AnzahlBewertungenMfn).HasColumnName("nAnzahlBewertungenMfn").IsOptional().HasColumnType("int");
            Property(x => x.BewertungMfn).HasColumnName("cBewertungMfn").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            #region Relationship Mapping

            // tAmazonCompetitor.kAmazonCompetitorAsinStrategy => tAmazonCompetitorAsinStrategy.kAmazonCompetitorAsinStrategy
            HasRequired(a => a.Repricer_AmazonCompetitorAsinStrategy).WithMany(b => b.Repricer_AmazonCompetitors).HasForeignKey(c => c.AmazonCompetitorAsinStrategyId);

            #endregion Relationship Mapping
        }
    }
}
