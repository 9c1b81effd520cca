/*
 * Maps FulfillmentNetwork_FulfillerPendingLieferscheineView onto vFulfillerPendingLieferscheine
 * for Entity Framework 6, defaulting to the FulfillmentNetwork schema. Each configured property
 * gets its column name, SQL type and nullability here.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class FulfillmentNetwork_FulfillerPendingLieferscheineViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerPendingLieferscheineView>
    {
        public FulfillmentNetwork_FulfillerPendingLieferscheineViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerPendingLieferscheineViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vFulfillerPendingLieferscheine");
            // BestellungId and LieferscheinId together identify a row, in that order for Find.
            // OutboundId and Note, which are not key members, may be null.
            this.HasKey(x => new { x.BestellungId, x.LieferscheinId });

            
            // Properties
            this.Property(x => x.OutboundId)
				.HasColumnName("cOutboundId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.BestellungId)
				.HasColumnName("kBestellung")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.KundeId)
				.HasColumnName("kKunde")
				.IsOptional()
				.HasColumnType("int");

            // LieferscheinId is required because it is a key member, and EF6 does not allow key
            // properties to be optional.
            this.Property(x => x.LieferscheinId)
				.HasColumnName("kLieferschein")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.FulfillerShippingNotificationNumber)
				.HasColumnName("cFulfillerShippingNotificationNumber")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);

            this.Property(x => x.Note)
				.HasColumnName("cNote")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
        }
    }
}
