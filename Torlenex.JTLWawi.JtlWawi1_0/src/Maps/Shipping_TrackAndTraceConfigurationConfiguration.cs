/*
 * Maps the track-and-trace settings of a shipment method, with a provider type and an enabled
 * flag. The row shares its primary key with the shipment method, which makes it a one-to-one
 * extension of that method.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_TrackAndTraceConfigurationConfiguration : EntityTypeConfiguration<Shipping_TrackAndTraceConfiguration>
    {
        public Shipping_TrackAndTraceConfigurationConfiguration() : this("Shipping")
        {
        }

        public Shipping_TrackAndTraceConfigurationConfiguration(string schema)
        {
			ToTable(schema + ".tTrackAndTraceConfiguration");
			HasKey(x => x.VersandartId);

            // The key is not generated because it must equal the owning shipment method's key. A
            // HasRequired/WithOptional pair in EF 6 makes the dependent's primary key its foreign
            // key, so the shipment method must exist first.
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.TrackAndTraceProviderType).HasColumnName("nTrackAndTraceProviderType").IsRequired().HasColumnType("int");
            Property(x => x.IsEnabled).HasColumnName("nIsEnabled").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.ShipmentMethod).WithOptional(b => b.Shipping_TrackAndTraceConfiguration);
        }
    }
}
