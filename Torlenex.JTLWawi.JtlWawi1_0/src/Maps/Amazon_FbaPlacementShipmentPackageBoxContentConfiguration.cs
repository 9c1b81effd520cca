/*
 * Maps the items packed in a shipment package onto schema +
 * ".tFbaPlacementShipmentPackageBoxContent", using "Amazon" unless another schema is given. Each
 * row carries an MSKU and a quantity, plus an optional lot code and expiration date, keyed by a
 * database identity. Every row must belong to one package through kFbaPlacementShipmentPackage,
 * and the package exposes these rows through its box-content collection. Prep-instruction rows
 * refer back to this key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementShipmentPackageBoxContentConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementShipmentPackageBoxContent>
	{
		public Amazon_FbaPlacementShipmentPackageBoxContentConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementShipmentPackageBoxContentConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementShipmentPackageBoxContent");
			HasKey(x => x.FbaPlacementShipmentPackageBoxContentId);

			// Properties
			Property(x => x.FbaPlacementShipmentPackageBoxContentId)
				.HasColumnName(@"kFbaPlacementShipmentPackageBoxContent")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementShipmentPackageId)
				.HasColumnName(@"kFbaPlacementShipmentPackage")
				.IsRequired()
				.HasColumnType("int");

			// The MSKU is required, so a content row cannot be saved with a null value here, and
			// it is limited to 255 characters.
			Property(x => x.Msku)
				.HasColumnName(@"cMsku")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.Quantity)
				.HasColumnName(@"nQuantity")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.ManufacturingLotCode)
				.HasColumnName(@"cManufacturingLotCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.ExpirationUtc)
				.HasColumnName(@"dExpirationUtc")
				.IsOptional()
				.HasColumnType("datetime2");


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementShipmentPackage)
				.WithMany(b => b.Amazon_FbaPlacementShipmentPackageBoxContents)
				.HasForeignKey(c => c.FbaPlacementShipmentPackageId);
		}
	}
}
