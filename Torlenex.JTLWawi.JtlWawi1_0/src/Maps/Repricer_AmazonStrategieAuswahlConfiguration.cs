/*
 * Maps Repricer_AmazonStrategieAuswahl to tAmazonStrategieAuswahl and links it through four
 * optional foreign keys to Repricer_Abverkauf, Repricer_AmazonBuyBoxStrategy,
 * Repricer_AmazonCompetitorAsinStrategy and Repricer_Margensteigerung. Each of those four entities
 * lists linked rows in its Repricer_AmazonStrategieAuswahls collection. Repricer_AmazonTask rows
 * depend on this table through a required key, so a selection row has to exist before a task can
 * point to it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Repricer_AmazonStrategieAuswahlConfiguration : EntityTypeConfiguration<Repricer_AmazonStrategieAuswahl>
    {
        public Repricer_AmazonStrategieAuswahlConfiguration() : this("Repricer")
        {
        }

        public Repricer_AmazonStrategieAuswahlConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonStrategieAuswahl");
            HasKey(x => x.AmazonStrategieAuswahlId);

            Property(x => x.AmazonStrategieAuswahlId).HasColumnName("kAmazonStrategieAuswahl").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The four foreign keys are independent nullable ints, each bound by HasOptional to
            // its navigation property. A NULL key leaves that navigation empty. This mapping does
            // not require that exactly one key, or any key, be set, so a row with all four NULL is
            // accepted.
            Property(x => x.AmazonBuyBoxStrategyId).HasColumnName("kAmazonBuyBoxStrategy").IsOptional().HasColumnType("int");
            Property(x => x.AmazonCompetitorAsinStrategyId).HasColumnName("kAmazonCompetitorAsinStrategy").IsOptional().HasColumnType("int");
            // The kMargensteigerung and kAbverkauf columns point at tMargensteigerung and
            // tAbverkauf and follow the same optional pattern as the two strategy keys.
            Property(x => x.MargensteigerungId).HasColumnName("kMargensteigerung").IsOptional().HasColumnType("int");
            Property(x => x.AbverkaufId).HasColumnName("kAbverkauf").IsOptional().HasColumnType("int");
            // Required tinyint, 0 to 255. The mapping does not tie its value to which of the
            // foreign keys are filled.
            Property(x => x.AktiveStrategie).HasColumnName("nAktiveStrategie").IsRequired().HasColumnType("tinyint");

            #region Relationship Mapping

            // tAmazonStrategieAuswahl.kAbverkauf => tAbverkauf.kAbverkauf
            HasOptional(a => a.Repricer_Abverkauf).WithMany(b => b.Repricer_AmazonStrategieAuswahls).HasForeignKey(c => c.AbverkaufId);
            // tAmazonStrategieAuswahl.kAmazonBuyBoxStrategy => tAmazonBuyBoxStrategy.kAmazonBuyBoxStrategy
            HasOptional(a => a.Repricer_AmazonBuyBoxStrategy).WithMany(b => b.Repricer_AmazonStrategieAuswahls).HasForeignKey(c => c.AmazonBuyBoxStrategyId);
            // tAmazonStrategieAuswahl.kAmazonCompetitorAsinStrategy => tAmazonCompetitorAsinStrategy.kAmazonCompetitorAsinStrategy
            HasOptional(a => a.Repricer_AmazonCompetitorAsinStrategy).WithMany(b => b.Repricer_AmazonStrategieAuswahls).HasForeignKey(c => c.AmazonCompetitorAsinStrategyId);
            // tAmazonStrategieAuswahl.kMargensteigerung => tMargensteigerung.kMargensteigerung
            HasOptional(a => a.Repricer_Margensteigerung).WithMany(b => b.Repricer_AmazonStrategieAuswahls).HasForeignKey(c => c.MargensteigerungId);

            #endregion Relationship Mapping
        }
    }
}
