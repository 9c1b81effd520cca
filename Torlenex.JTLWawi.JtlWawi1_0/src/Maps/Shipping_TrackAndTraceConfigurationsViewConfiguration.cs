/*
 * Maps a read model of track-and-trace settings per shipment method, by name, through ToTable like
 * the other configurations. Every column except the key may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_TrackAndTraceConfigurationsViewConfiguration : EntityTypeConfiguration<Shipping_TrackAndTraceConfigurationsView>
    {
        public Shipping_TrackAndTraceConfigurationsViewConfiguration() : this("Shipping")
        {
        }

        public Shipping_TrackAndTraceConfigurationsViewConfiguration(string schema)
        {
			ToTable(schema + ".vTrackAndTraceConfigurations");
			// EF needs a key for each entity type, so VersandArtId serves as one here. Rows
			// sharing a value would be treated as the same entity.
			HasKey(x => x.VersandArtId);

            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Optional, so a shipment method without track-and-trace settings can come back with
            // null provider type and enabled flag.
            Property(x => x.TrackAndTraceProviderType).HasColumnName("nTrackAndTraceProviderType").IsOptional().HasColumnType("int");
            Property(x => x.IsEnabled).HasColumnName("nIsEnabled").IsOptional().HasColumnType("tinyint");
        }
    }
}
