/*
 * Maps the packages of a placement shipment onto schema + ".tFbaPlacementShipmentPackage",
 * defaulting to the "Amazon" schema. Each package has an identity key, an optional text package
 * id, a count, a weight, three integer dimensions and a content-information source. Every one of
 * these is nullable, so a package row can be saved before any measurements are known. It must
 * belong to a shipment through kFbaPlacementShipment, and box-content rows reference its key in
 * turn.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementShipmentPackageConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementShipmentPackage>
	{
		public Amazon_FbaPlacementShipmentPackageConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementShipmentPackageConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementShipmentPackage");
			HasKey(x => x.FbaPlacementShipmentPackageId);

			// Properties
			Property(x => x.FbaPlacementShipmentPackageId)
				.HasColumnName(@"kFbaPlacementShipmentPackage")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementShipmentId)
				.HasColumnName(@"kFbaPlacementShipment")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.PackageId)
				.HasColumnName(@"cPackageId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);

			// This quantity is nullable, unlike the required quantity on box-content rows.
			Property(x => x.Quantity)
				.HasColumnName(@"nQuantity")
				.IsOptional()
				.HasColumnType("int");

			// Weight keeps 13 fractional digits, while the dimensions below are whole numbers
			// only.
			Property(x => x.Weight)
				.HasColumnName(@"fWeight")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			// Length, width and height are int columns, so any fractional measurement must be
			// rounded before it is assigned.
			Property(x => x.Length)
				.HasColumnName(@"nLength")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Width)
				.HasColumnName(@"nWidth")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Height)
				.HasColumnName(@"nHeight")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.ContentInformationSource)
				.HasColumnName(@"cContentInformationSource")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementShipment)
				.WithMany(b => b.Amazon_FbaPlacementShipmentPackages)
				.HasForeignKey(c => c.FbaPlacementShipmentId);
		}
	}
}
