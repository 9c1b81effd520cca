/*
 * Maps the cancellation item view vOrderCancellationItem in the chosen schema, "SCX" by default,
 * with a key made of all three mapped columns.
 */
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderCancellationItemViewConfiguration : EntityTypeConfiguration<Entities.SCX_OrderCancellationItemView>
    {
		public SCX_OrderCancellationItemViewConfiguration()
			: this("SCX")
		{
        }

        public SCX_OrderCancellationItemViewConfiguration(string schema) 
		{
            ToTable(schema + ".vOrderCancellationItem");
            // Because Quantity is part of the key, two rows for one order item with quantities 1
            // and 2 become separate entities, while fully identical rows collapse into one.
            HasKey(x => new { x.OrderId, x.OrderItemId, x.Quantity });

            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderItemId).HasColumnName("cOrderItemId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
// ReSharper restore InconsistentNaming
