/*
 * Maps the FulfillmentNetwork_FulfillerPackagesView entity onto vFulfillerPackages for Entity
 * Framework 6, with column names, SQL types, lengths and nullability. The parameterless
 * constructor targets the FulfillmentNetwork schema.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class FulfillmentNetwork_FulfillerPackagesViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerPackagesView>
    {
        public FulfillmentNetwork_FulfillerPackagesViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerPackagesViewConfiguration(string schema)
        {
            // EF6 splits the dotted name into schema and object name. VersandId, configured just
            // below, is marked as a store-generated identity, so EF leaves it out of inserts and
            // reads it back afterwards.
            this.ToTable(schema + ".vFulfillerPackages");
            // The key spans VersandId, LieferscheinId and Weight, in that order for Find. Within a
            // tracking context, rows that are equal in all three are materialized as one entity
            // even if other columns differ.
            this.HasKey(x => new { x.VersandId, x.LieferscheinId, x.Weight });

            
            // Properties
            this.Property(x => x.VersandId)
				.HasColumnName("kVersand")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(x => x.LieferscheinId)
				.HasColumnName("kLieferschein")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.ShippingDate)
				.HasColumnName("dShippingDate")
				.IsOptional()
				.HasColumnType("datetime");

            this.Property(x => x.VersandArtId)
				.HasColumnName("kVersandArt")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.TrackingId)
				.HasColumnName("cTrackingId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.ShipmentId)
				.HasColumnName("cShipmentId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);

            this.Property(x => x.ShipmentOrderId)
				.HasColumnName("cShipmentOrderId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);

            this.Property(x => x.EnclosedReturnIdentCode)
				.HasColumnName("cEnclosedReturnIdentCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.Note)
				.HasColumnName("cNote")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.EstimatedDeliveryTime)
				.HasColumnName("dEstimatedDeliveryTime")
				.IsOptional()
				.HasColumnType("datetime");

            // decimal(25,13) keeps 13 digits after the point and 12 before it, allowing values up
            // to 999999999999.9999999999999. Without HasPrecision, EF6 would use decimal(18,2).
            this.Property(x => x.Weight)
				.HasColumnName("fWeight")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
        }
    }
}
