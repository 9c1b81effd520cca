/*
 * Maps Repricer_AmazonCompetitorAsinStrategy to tAmazonCompetitorAsinStrategy in the Repricer
 * schema, or in the schema passed to the second constructor, and sets its key, column names, SQL
 * types, nullability and decimal precision. The key column kAmazonCompetitorAsinStrategy is the
 * target of foreign keys in the competitor and strategy-selection mappings. Those relationships,
 * and the collections they fill on this entity, are configured from their side, not here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AmazonCompetitorAsinStrategyConfiguration : EntityTypeConfiguration<Repricer_AmazonCompetitorAsinStrategy>
    {
        /// <summary>
        /// Both constructors run the same mapping; only the schema prefix of the table name
        /// differs.
        /// </summary>
        public Repricer_AmazonCompetitorAsinStrategyConfiguration() : this("Repricer")
        {
        }

        public Repricer_AmazonCompetitorAsinStrategyConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonCompetitorAsinStrategy");
            HasKey(x => x.AmazonCompetitorAsinStrategyId);

            // The database generates this identity value on insert. Rows in other tables that
            // reference this strategy need it, so it exists only after this row has been saved.
            Property(x => x.AmazonCompetitorAsinStrategyId).HasColumnName("kAmazonCompetitorAsinStrategy").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.MinPreis).HasColumnName("fMinPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MaxPreis).HasColumnName("fMaxPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Here fPreisabstand is required. The buy-box strategy mapping makes the same column
            // optional.
            Property(x => x.Preisabstand).HasColumnName("fPreisabstand").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AufschlagProzentNutzen).HasColumnName("nAufschlagProzentNutzen").IsRequired().HasColumnType("tinyint");
            Property(x => x.MinPreisAufschlagProzent).HasColumnName("fMinPreisAufschlagProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MaxPreisAufschlagProzent).HasColumnName("fMaxPreisAufschlagProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // These three tinyint columns are nullable and hold 0 to 255 when set. A row may leave
            // any of them empty.
            Property(x => x.Fulfillment).HasColumnName("nFulfillment").IsOptional().HasColumnType("tinyint");
            Property(x => x.RatingCount).HasColumnName("nRatingCount").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rating).HasColumnName("nRating").IsOptional().HasColumnType("tinyint");
            // Both delivery-time bounds are required ints. This mapping sets no rule that ties the
            // minimum to the maximum, so a row with 5 and 2 is stored as given.
            Property(x => x.DeliveryTimeMin).HasColumnName("nDeliveryTimeMin").IsRequired().HasColumnType("int");
            Property(x => x.DeliveryTimeMax).HasColumnName("nDeliveryTimeMax").IsRequired().HasColumnType("int");
            Property(x => x.AufschlagKalkulation).HasColumnName("nAufschlagKalkulation").IsRequired().HasColumnType("tinyint");
            Property(x => x.MinPreisFormel).HasColumnName("cMinPreisFormel").IsRequired().HasColumnType("nvarchar");
            Property(x => x.MaxPreisFormel).HasColumnName("cMaxPreisFormel").IsRequired().HasColumnType("nvarchar");
        }
    }
}
