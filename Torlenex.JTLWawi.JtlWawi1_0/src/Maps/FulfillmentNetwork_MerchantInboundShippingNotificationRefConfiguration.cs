/*
 * Configures the Entity Framework 6 mapping of
 * FulfillmentNetwork_MerchantInboundShippingNotificationRef to a table. The parameterless
 * constructor passes the schema "FulfillmentNetwork" to the second constructor, which sets the
 * table, key, columns and the link to DeliverySlip.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	
	public class FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantInboundShippingNotificationRef>
	{
		public FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration()
			: this("FulfillmentNetwork")
		{
		}
	
		public FulfillmentNetwork_MerchantInboundShippingNotificationRefConfiguration(string schema)
		{
            ToTable(schema + ".tMerchantInboundShippingNotificationRef");
            HasKey(x => x.MerchantInboundShippingNotificationRefId);
			// With Identity, the database assigns the key on insert and EF reads it back, so new
			// entities leave it unset.
			Property(x => x.MerchantInboundShippingNotificationRefId).HasColumnName(@"kMerchantInboundShippingNotificationRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
			Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
			Property(x => x.InboundShippingNotificationId).HasColumnName(@"cInboundShippingNotificationId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// Foreign keys
			this.HasRequired(a => a.DeliverySlip).WithMany(b => b.FulfillmentNetwork_MerchantInboundShippingNotificationRefs).HasForeignKey(c => c.LieferscheinId);
		}
	}
}
