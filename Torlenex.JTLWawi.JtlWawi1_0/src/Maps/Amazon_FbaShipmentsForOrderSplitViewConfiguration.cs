/*
 * Maps the rows of vFbaShipmentsForOrderSplit, in a chosen schema that defaults to Amazon, onto a
 * read entity through ToTable. No property matches EF's Id or type-name-plus-Id key convention, so
 * a key has to be declared. The placement option id and the placement shipment id together serve
 * as that key. Only names, types and lengths are configured, with no relationships, so these rows
 * are not linked to the shipment entities.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vFbaShipmentsForOrderSplit
    public class Amazon_FbaShipmentsForOrderSplitViewConfiguration : EntityTypeConfiguration<Amazon_FbaShipmentsForOrderSplitView>
    {
        public Amazon_FbaShipmentsForOrderSplitViewConfiguration() : this("Amazon")
        {
        }

        public Amazon_FbaShipmentsForOrderSplitViewConfiguration(string schema)
        {
            ToTable($"{schema}.vFbaShipmentsForOrderSplit");
			// EF resolves rows with equal keys to the same entity, so the source should return at
			// most one row per pair of option and shipment. For example, two rows with option 3
			// and shipment 7 would come back as one object.
			HasKey(x => new {x.FbaPlacementOptionId, x.FbaPlacementShipmentId});

            // Properties of Amazon_FbaShipmentsForOrderSplitView 
            Property(x => x.FbaPlacementOptionId).HasColumnName(@"kFbaPlacementOption").IsRequired().HasColumnType("int");
            Property(x => x.FbaPlacementShipmentId).HasColumnName(@"kFbaPlacementShipment").IsRequired().HasColumnType("int");
            Property(x => x.Msku).HasColumnName(@"cMsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ManufacturingLotCode).HasColumnName(@"cManufacturingLotCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Every column beyond the two key ids is optional, so item, lot, quantity and address
            // data may come back as NULL.
            Property(x => x.ExpirationUtc).HasColumnName(@"dExpirationUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Quantity).HasColumnName(@"nQuantity").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.City).HasColumnName(@"cCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostalCode).HasColumnName(@"cPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AddressLine1).HasColumnName(@"cAddressLine1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AddressLine2).HasColumnName(@"cAddressLine2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AddressLine3).HasColumnName(@"cAddressLine3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StateOrProvinceCode).HasColumnName(@"cStateOrProvinceCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The country code is capped at 5 characters, while the other address columns allow
            // 255.
            Property(x => x.CountryCode).HasColumnName(@"cCountryCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        }
    }
}
