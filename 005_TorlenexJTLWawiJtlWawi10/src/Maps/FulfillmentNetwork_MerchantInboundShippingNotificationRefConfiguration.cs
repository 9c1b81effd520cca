/*
 * Maps the reference entity that links a DeliverySlip, through kLieferschein, to an inbound
 * shipping notification id in tMerchantInboundShippingNotificationRef of the given schema
 * (FulfillmentNetwork by default). The key is an identity value assigned by the database. Each
 * reference belongs to exactly one delivery slip, and that slip lists its references in
 * FulfillmentNetwork_MerchantInboundShippingNotificationRefs.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantInboundShippingNotificationRef>
    {
        public FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantInboundShippingNotificationRef");
            HasKey(x => x.MerchantInboundShippingNotificationRefId);

            // Properties
            Property(x => x.MerchantInboundShippingNotificationRefId)
                .HasColumnName("kMerchantInboundShippingNotificationRef")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Foreign key of the required DeliverySlip relationship declared at the end, so it is
            // not null, and EF keeps it in step with the DeliverySlip navigation when one is
            // assigned.
            Property(x => x.LieferscheinId)
                .HasColumnName("kLieferschein")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.CreatedAt)
                .HasColumnName("dCreatedAt")
                .IsRequired()
                .HasColumnType("datetimeoffset");

            // Optional varchar(255), so a row can exist with only the delivery slip and CreatedAt
            // set.
            Property(x => x.InboundShippingNotificationId)
                .HasColumnName("cInboundShippingNotificationId")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            // Relationships
            this.HasRequired(a => a.DeliverySlip)
                .WithMany(b => b.FulfillmentNetwork_MerchantInboundShippingNotificationRefs)
                .HasForeignKey(c => c.LieferscheinId);
        }
    }
}
