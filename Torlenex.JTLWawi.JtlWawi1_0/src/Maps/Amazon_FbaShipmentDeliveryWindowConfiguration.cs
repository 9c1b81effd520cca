/*
 * Maps delivery-window rows to tFbaShipmentDeliveryWindow in a chosen schema, which defaults to
 * Amazon. Each window is tied to exactly one placement shipment through the required foreign key
 * kFbaPlacementShipment. The window's reference to its shipment and the shipment's collection of
 * windows are the two ends of that one relationship, so EF keeps them consistent.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tFbaShipmentDeliveryWindow
    public class Amazon_FbaShipmentDeliveryWindowConfiguration : EntityTypeConfiguration<Amazon_FbaShipmentDeliveryWindow>
    {
        public Amazon_FbaShipmentDeliveryWindowConfiguration() : this("Amazon")
        {
        }

        public Amazon_FbaShipmentDeliveryWindowConfiguration(string schema)
        {
            ToTable($"{schema}.tFbaShipmentDeliveryWindow");
			HasKey(x => x.FbaShipmentDeliveryWindowId);

            // Properties of Amazon_FbaShipmentDeliveryWindow 
            Property(x => x.FbaShipmentDeliveryWindowId).HasColumnName(@"kFbaShipmentDeliveryWindow").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); //  (identity)
            Property(x => x.FbaPlacementShipmentId).HasColumnName(@"kFbaPlacementShipment").IsRequired().HasColumnType("int");
            // The start, end and option id are all nullable, so a window can exist without any of
            // them. Only the shipment link and the Selected flag must be set.
            Property(x => x.DeliveryWindowStartUtc).HasColumnName(@"dDeliveryWindowStartUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.DeliveryWindowEndUtc).HasColumnName(@"dDeliveryWindowEndUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.DeliveryWindowOptionId).HasColumnName(@"cDeliveryWindowOptionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Selected).HasColumnName(@"nSelected").IsRequired().HasColumnType("bit");

            // Relationships
            HasRequired(a => a.Amazon_FbaPlacementShipment).WithMany(b => b.Amazon_FbaShipmentDeliveryWindows).HasForeignKey(c => c.FbaPlacementShipmentId);
        }
    }
}
