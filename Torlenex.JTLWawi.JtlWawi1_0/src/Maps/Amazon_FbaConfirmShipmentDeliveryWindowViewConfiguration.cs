/*
 * Maps the Amazon_FbaConfirmShipmentDeliveryWindowView entity onto
 * vFbaConfirmShipmentDeliveryWindow in a given schema, which defaults to "Amazon" through the
 * parameterless constructor. Each row carries kFbaPlacementShipment, the column the shipment view
 * configuration also maps, but no relationship between the two is configured here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Amazon_FbaConfirmShipmentDeliveryWindowViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaConfirmShipmentDeliveryWindowView>
    {
        public Amazon_FbaConfirmShipmentDeliveryWindowViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaConfirmShipmentDeliveryWindowViewConfiguration(string schema)
        {
            ToTable(schema + ".vFbaConfirmShipmentDeliveryWindow");
            // The key is made of exactly the required columns, and the optional window dates and
            // option id stay out because key properties cannot be null. kFbaShipmentDeliveryWindow
            // is marked as identity, so Entity Framework treats it as store-generated.
            this.HasKey(x => new { x.FbaShipmentDeliveryWindowId, x.FbaPlacementShipmentId, x.Selected });

            // Properties
            this.Property(x => x.FbaShipmentDeliveryWindowId)
                .HasColumnName("kFbaShipmentDeliveryWindow")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(x => x.FbaPlacementShipmentId)
                .HasColumnName("kFbaPlacementShipment")
                .IsRequired()
                .HasColumnType("int");

            // datetime2 covers the years 0001 to 9999 with up to seven fractional second digits.
            this.Property(x => x.DeliveryWindowStartUtc)
                .HasColumnName("dDeliveryWindowStartUtc")
                .IsOptional()
                .HasColumnType("datetime2");

            this.Property(x => x.DeliveryWindowEndUtc)
                .HasColumnName("dDeliveryWindowEndUtc")
                .IsOptional()
                .HasColumnType("datetime2");

            this.Property(x => x.DeliveryWindowOptionId)
                .HasColumnName("cDeliveryWindowOptionId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            // Selected is a bit column and part of the key, so it must stay required and
            // non-nullable.
            this.Property(x => x.Selected)
                .HasColumnName("nSelected")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
