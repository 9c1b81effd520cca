/*
 * Maps the cancellation view vOrderCancellation in the chosen schema, "SCX" by default, to an
 * entity keyed on order, channel, seller and cancel reason.
 */
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderCancellationViewConfiguration : EntityTypeConfiguration<Entities.SCX_OrderCancellationView>
    {
		public SCX_OrderCancellationViewConfiguration()
			: this("SCX")
		{
        }

        public SCX_OrderCancellationViewConfiguration(string schema) 
		{
            ToTable(schema + ".vOrderCancellation");
            // cExternalOrderId is optional and stays out of the key; an order appearing with two
            // different cancel reasons yields two entities, one per reason.
            HasKey(x => new { x.OrderId, x.Channel, x.SellerId, x.CancelReason });

            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternalOrderId).HasColumnName("cExternalOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.CancelReason).HasColumnName("cCancelReason").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
// ReSharper restore InconsistentNaming
