/*
 * Tells Entity Framework 6 how to store the Repricer_AmazonBuyBoxStrategy entity: its table, its
 * key, and each property's column name, SQL type, nullability and decimal precision. The
 * parameterless constructor passes the schema "Repricer" to the schema constructor. Every mapping
 * call runs inside that constructor while EF builds the model, so a context can register either
 * the default schema or another one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AmazonBuyBoxStrategyConfiguration : EntityTypeConfiguration<Repricer_AmazonBuyBoxStrategy>
    {
        /// <summary>
        /// With the default schema, the string given to ToTable becomes
        /// Repricer.tAmazonBuyBoxStrategy.
        /// </summary>
        public Repricer_AmazonBuyBoxStrategyConfiguration() : this("Repricer")
        {
        }

        public Repricer_AmazonBuyBoxStrategyConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonBuyBoxStrategy");
            HasKey(x => x.AmazonBuyBoxStrategyId);

            // Identity means SQL Server assigns the key on insert, and EF writes it back into the
            // entity after SaveChanges.
            Property(x => x.AmazonBuyBoxStrategyId).HasColumnName("kAmazonBuyBoxStrategy").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Precision 28 with scale 14 leaves 14 digits before and 14 after the point.
            // 12345678901234.5 fits, but 123456789012345 has 15 integer digits and does not.
            Property(x => x.MinPreis).HasColumnName("fMinPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MaxPreis).HasColumnName("fMaxPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // This is the only nullable decimal in this table, so a missing value is stored as
            // NULL rather than 0.
            Property(x => x.Preisabstand).HasColumnName("fPreisabstand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PreisabstandNutzen).HasColumnName("nPreisabstandNutzen").IsRequired().HasColumnType("tinyint");
            Property(x => x.AufschlagProzentNutzen).HasColumnName("nAufschlagProzentNutzen").IsRequired().HasColumnType("tinyint");
            Property(x => x.MinPreisAufschlagProzent).HasColumnName("fMinPreisAufschlagProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MaxPreisAufschlagProzent).HasColumnName("fMaxPreisAufschlagProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AufschlagKalkulation).HasColumnName("nAufschlagKalkulation").IsRequired().HasColumnType("tinyint");
            Property(x => x.MinPreisFormel).HasColumnName("cMinPreisFormel").IsRequired().HasColumnType("nvarchar");
            Property(x => x.MaxPreisFormel).HasColumnName("cMaxPreisFormel").IsRequired().HasColumnType("nvarchar");
        }
    }
}
