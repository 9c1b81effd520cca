/*
 * Maps eight required bit flags per order onto tAuftragFeatures, one row per order, keyed by the
 * order id. Unlike the other order tables in these maps, it configures no row version, so updates
 * carry no concurrency check.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragFeatureConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragFeature>
    {
        public Verkauf_AuftragFeatureConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragFeatureConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragFeatures");

            HasKey(x => x.AuftragId);

            // The key is supplied rather than generated and must be the id of an existing order.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Every flag is a non-nullable bit, so each row stores a definite true or false for
            // all eight flags.
            Property(x => x.Bearbeiten).HasColumnName("nBearbeiten").IsRequired().HasColumnType("bit");
            Property(x => x.BearbeitenMitWarnung).HasColumnName("nBearbeitenMitWarnung").IsRequired().HasColumnType("bit");
            Property(x => x.Loeschen).HasColumnName("nLoeschen").IsRequired().HasColumnType("bit");
            Property(x => x.Stornieren).HasColumnName("nStornieren").IsRequired().HasColumnType("bit");
            Property(x => x.TeilrechnungErstellen).HasColumnName("nTeilrechnungErstellen").IsRequired().HasColumnType("bit");
            Property(x => x.RechnungErstellen).HasColumnName("nRechnungErstellen").IsRequired().HasColumnType("bit");
            Property(x => x.Zusammenfassen).HasColumnName("nZusammenfassen").IsRequired().HasColumnType("bit");
            Property(x => x.Splitten).HasColumnName("nSplitten").IsRequired().HasColumnType("bit");

            // This uses the same shared-key one-to-one pattern as the campaign table: an order has
            // zero or one flag row, and the row's primary key is its foreign key to the order.
            HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragFeature);
        }
    }
}
