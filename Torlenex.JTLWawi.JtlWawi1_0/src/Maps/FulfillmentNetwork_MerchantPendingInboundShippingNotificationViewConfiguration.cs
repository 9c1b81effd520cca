/*
 * Maps FulfillmentNetwork_MerchantPendingInboundShippingNotificationView onto the view
 * vMerchantPendingInboundShippingNotification for Entity Framework 6, in the schema passed in,
 * which is "FulfillmentNetwork" by default.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	
	public class FulfillmentNetwork_MerchantPendingInboundShippingNotificationViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantPendingInboundShippingNotificationView>
	{
		public FulfillmentNetwork_MerchantPendingInboundShippingNotificationViewConfiguration()
			: this("FulfillmentNetwork")
		{
		}
	
		public FulfillmentNetwork_MerchantPendingInboundShippingNotificationViewConfiguration(string schema)
		{
            ToTable(schema + ".vMerchantPendingInboundShippingNotification");
            // kLieferantenBestellung alone is the key, so the view must yield at most one row per
            // kLieferantenBestellung, because duplicates would be merged into one entity.
            HasKey(x => x.LieferantenBestellungId);
			// This is optional here, unlike the required kLieferschein of
			// tMerchantInboundShippingNotificationRef, so a pending row may carry no
			// kLieferschein.
			Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsOptional().HasColumnType("int");
			Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
			Property(x => x.MerchantInboundNumber).HasColumnName(@"MerchantInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.InboundId).HasColumnName(@"InboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.InboundShippingNotificationId).HasColumnName(@"InboundShippingNotificationId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// This column is capped at 50 characters, shorter than the 255 of the other text
			// columns in this view.
			Property(x => x.MerchantShippingNotificationNumber).HasColumnName(@"MerchantShippingNotificationNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Note).HasColumnName(@"Note").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
