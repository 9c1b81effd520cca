/*
 * Maps the DPD-specific track-and-trace settings, holding a required DelisId, as a one-to-one
 * extension of a shipment method. It shares that method's key in the same way as the general
 * track-and-trace configuration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_TrackAndTraceDpdConfigurationConfiguration : EntityTypeConfiguration<Shipping_TrackAndTraceDpdConfiguration>
    {
        public Shipping_TrackAndTraceDpdConfigurationConfiguration() : this("Shipping")
        {
        }

        public Shipping_TrackAndTraceDpdConfigurationConfiguration(string schema)
        {
			ToTable(schema + ".tTrackAndTraceDpdConfiguration");
			HasKey(x => x.VersandartId);

            // Caller-supplied key that also acts as the foreign key to the shipment method. So at
            // most one DPD configuration exists per shipment method, and the method must already
            // exist.
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.DelisId).HasColumnName("cDelisId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Foreign keys
            HasRequired(a => a.ShipmentMethod).WithOptional(b => b.Shipping_TrackAndTraceDpdConfiguration);
        }
    }
}
