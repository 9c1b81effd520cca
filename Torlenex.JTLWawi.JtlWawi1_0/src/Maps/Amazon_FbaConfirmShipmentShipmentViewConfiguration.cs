/*
 * Maps the Amazon_FbaConfirmShipmentShipmentView entity onto vFbaConfirmShipmentShipment in a
 * given schema, which defaults to "Amazon" through the parameterless constructor. Each row links
 * kFbaPlacementShipment and kFbaPlacementOption. These are the columns the delivery window and
 * placement option view configurations map. Besides the key columns it maps optional address
 * fields, a ready date, label settings and nullable package and content counts.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Amazon_FbaConfirmShipmentShipmentViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaConfirmShipmentShipmentView>
    {
        public Amazon_FbaConfirmShipmentShipmentViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaConfirmShipmentShipmentViewConfiguration(string schema)
        {
            ToTable(schema + ".vFbaConfirmShipmentShipment");
            // The key holds all six required columns and leaves out every optional one, since key
            // properties cannot be null. Making a nullable column required, or the reverse, means
            // changing this key as well.
            this.HasKey(x => new { x.FbaPlacementShipmentId, x.FbaPlacementOptionId, x.ShipmentId, x.Sort, x.Status, x.TransportationsOptionSent });

            // Properties
            this.Property(x => x.FbaPlacementShipmentId)
                .HasColumnName("kFbaPlacementShipment")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.FbaPlacementOptionId)
                .HasColumnName("kFbaPlacementOption")
                .IsRequired()
                .HasColumnType("int");

            // ShipmentId is text in the key, limited to 100 characters as nvarchar.
            this.Property(x => x.ShipmentId)
                .HasColumnName("cShipmentId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            this.Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.City)
                .HasColumnName("cCity")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.PostalCode)
                .HasColumnName("cPostalCode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.AddressLine1)
                .HasColumnName("cAddressLine1")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.AddressLine2)
                .HasColumnName("cAddressLine2")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.AddressLine3)
                .HasColumnName("cAddressLine3")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.StateOrProvinceCode)
                .HasColumnName("cStateOrProvinceCode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // CountryCode is limited to five characters, unlike the 255 used for the other address
            // fields.
            this.Property(x => x.CountryCode)
                .HasColumnName("cCountryCode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);

            // Sort is required here too and part of the key.
            this.Property(x => x.Sort)
                .HasColumnName("nSort")
                .IsRequired()
                .HasColumnType("int");

            // datetime2 covers the years 0001 to 9999 with up to seven fractional second digits.
            this.Property(x => x.ReadyForShipmentUtc)
                .HasColumnName("dReadyForShipmentUtc")
                .IsOptional()
                .HasColumnType("datetime2");

            // tinyint holds 0 to 255, so any value outside that range cannot be stored in nStatus.
            this.Property(x => x.Status)
                .HasColumnName("nStatus")
                .IsRequired()
                .HasColumnType("tinyint");

            this.Property(x => x.LabelPageType)
                .HasColumnName("cLabelPageType")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // A required bit column that is also part of the key.
            this.Property(x => x.TransportationsOptionSent)
                .HasColumnName("nTransportationsOptionSent")
                .IsRequired()
                .HasColumnType("bit");

            // The count columns from here down are all optional, so each maps to a nullable int.
            this.Property(x => x.CountPackages)
                .HasColumnName("nCountPackages")
                .IsOptional()
                .HasColumnType("int");

            // decimal(38, 13) keeps 13 digits after the point and 25 before it. For example, 12.5
            // is held as 12.5000000000000.
            this.Property(x => x.WeightPackages)
                .HasColumnName("fWeightPackages")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);

            this.Property(x => x.QuantityBoxContent)
                .HasColumnName("nQuantityBoxContent")
                .IsOptional()
                .HasColumnType("int");

            this.Property(x => x.CountSku)
                .HasColumnName("nCountSku")
                .IsOptional()
                .HasColumnType("int");

            // nSumBoxContentQuantity is a separate optional column from nQuantityBoxContent. Each
            // is mapped on its own.
            this.Property(x => x.SumBoxContentQuantity)
                .HasColumnName("nSumBoxContentQuantity")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
