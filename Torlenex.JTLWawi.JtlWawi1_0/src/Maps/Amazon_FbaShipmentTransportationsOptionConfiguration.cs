/*
 * Maps transportation options of a placement shipment to tFbaShipmentTransportationsOption in a
 * chosen schema, which defaults to Amazon. Each option belongs to exactly one placement shipment
 * through the required foreign key kFbaPlacementShipment. That is the same key column the
 * delivery-window mapping uses, so both kinds of options hang off one shipment entity as separate
 * collections.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tFbaShipmentTransportationsOption
    public class Amazon_FbaShipmentTransportationsOptionConfiguration : EntityTypeConfiguration<Amazon_FbaShipmentTransportationsOption>
    {
        public Amazon_FbaShipmentTransportationsOptionConfiguration() : this("Amazon")
        {
        }

        public Amazon_FbaShipmentTransportationsOptionConfiguration(string schema)
        {
            // With the default constructor this resolves to
            // Amazon.tFbaShipmentTransportationsOption.
            ToTable($"{schema}.tFbaShipmentTransportationsOption");
			HasKey(x => x.FbaShipmentTransportationsOptionId);

            // Properties of Amazon_FbaShipmentTransportationsOption 
            Property(x => x.FbaShipmentTransportationsOptionId).HasColumnName(@"kFbaShipmentTransportationsOption").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); //  (identity)
            Property(x => x.FbaPlacementShipmentId).HasColumnName(@"kFbaPlacementShipment").IsRequired().HasColumnType("int");
            Property(x => x.TransportationOptionId).HasColumnName(@"cTransportationOptionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.CarrierCode).HasColumnName(@"cCarrierCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.CarrierName).HasColumnName(@"cCarrierName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The shipping mode allows at most 5 characters, far fewer than the 100 or 255 of the
            // other text columns, so only short codes fit.
            Property(x => x.ShippingMode).HasColumnName(@"cShippingMode").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.ShippingSolution).HasColumnName(@"cShippingSolution").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // Selected is a required bit on each option; nothing in this mapping limits how many
            // options of one shipment carry it.
            Property(x => x.Selected).HasColumnName(@"nSelected").IsRequired().HasColumnType("bit");

            // Relationships
            HasRequired(a => a.Amazon_FbaPlacementShipment).WithMany(b => b.Amazon_FbaShipmentTransportationsOptions).HasForeignKey(c => c.FbaPlacementShipmentId);
        }
    }
}
