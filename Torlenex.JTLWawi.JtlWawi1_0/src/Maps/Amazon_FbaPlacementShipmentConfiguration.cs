/*
 * Maps the shipments of a placement option onto schema + ".tFbaPlacementShipment", with "Amazon"
 * as the default schema. Each property is bound to a prefixed column with an explicit SQL type,
 * and text columns get a length cap. Columns marked required cannot hold NULL, while the name and
 * address fields may. A required relationship ties each shipment to exactly one placement option
 * through kFbaPlacementOption. The option lists these rows in its shipment collection. Package
 * rows in turn point back at a shipment through kFbaPlacementShipment.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementShipmentConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementShipment>
	{
		public Amazon_FbaPlacementShipmentConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementShipmentConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementShipment");
			// The identity key is produced by the database on insert and is the target of the
			// package rows' kFbaPlacementShipment.
			HasKey(x => x.FbaPlacementShipmentId);

			// Properties
			Property(x => x.FbaPlacementShipmentId)
				.HasColumnName(@"kFbaPlacementShipment")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementOptionId)
				.HasColumnName(@"kFbaPlacementOption")
				.IsRequired()
				.HasColumnType("int");

			// This text identifier is separate from the numeric key and, unlike the address
			// fields, must be present, with at most 100 characters.
			Property(x => x.ShipmentId)
				.HasColumnName(@"cShipmentId")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);

			Property(x => x.Sort)
				.HasColumnName(@"nSort")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.Name)
				.HasColumnName(@"cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.City)
				.HasColumnName(@"cCity")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.PostalCode)
				.HasColumnName(@"cPostalCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.AddressLine1)
				.HasColumnName(@"cAddressLine1")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.AddressLine2)
				.HasColumnName(@"cAddressLine2")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.AddressLine3)
				.HasColumnName(@"cAddressLine3")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.StateOrProvinceCode)
				.HasColumnName(@"cStateOrProvinceCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// The country code is capped at 5 characters, far shorter than the 255 allowed for the
			// other address parts.
			Property(x => x.CountryCode)
				.HasColumnName(@"cCountryCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(5);

			// A datetime2 column also accepts dates before 1753, such as DateTime.MinValue, which
			// the older datetime type rejects.
			Property(x => x.ReadyForShipmentUtc)
				.HasColumnName(@"dReadyForShipmentUtc")
				.IsOptional()
				.HasColumnType("datetime2");

			// A tinyint column holds 0 to 255, so every status value stored must fit in one byte.
			Property(x => x.Status)
				.HasColumnName(@"nStatus")
				.IsRequired()
				.HasColumnType("tinyint");

			Property(x => x.LabelPageType)
				.HasColumnName(@"cLabelPageType")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// This bit column maps to a boolean flag that is required on every row.
			Property(x => x.TransportationsOptionSent)
				.HasColumnName(@"nTransportationsOptionSent")
				.IsRequired()
				.HasColumnType("bit");


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementOption)
				.WithMany(b => b.Amazon_FbaPlacementShipments)
				.HasForeignKey(c => c.FbaPlacementOptionId);
		}
	}
}
