/*
 * Maps the track-and-trace settings of a shipment method onto table tTrackAndTraceConfiguration,
 * which is in schema Shipping by default, as a one-to-one extension of that method.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_TrackAndTraceConfigurationConfiguration : EntityTypeConfiguration<Shipping_TrackAndTraceConfiguration>
    {
        public Shipping_TrackAndTraceConfigurationConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_TrackAndTraceConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tTrackAndTraceConfiguration");
            // The key also serves as the foreign key of the one-to-one link below. VersandartId
            // must therefore be the key of an existing shipment method, and the database never
            // generates it. Each method has at most one such row, and a method may have none.
            HasKey(x => x.VersandartId);

            Property(x => x.VersandartId).HasColumnName("kVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.TrackAndTraceProviderType).HasColumnName("nTrackAndTraceProviderType").IsRequired().HasColumnType("int");
            Property(x => x.IsEnabled).HasColumnName("nIsEnabled").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.ShipmentMethod).WithOptional(b => b.Shipping_TrackAndTraceConfiguration);
        }
    }

}
