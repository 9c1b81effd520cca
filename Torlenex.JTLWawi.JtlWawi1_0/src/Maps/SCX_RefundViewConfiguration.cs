/*
 * Maps the refund view in the given schema, SCX by default, for reading through Entity Framework.
 * The view defines no primary key of its own, so a composite key is declared over its required
 * columns. Rows that agree on every key column are treated as one entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_RefundViewConfiguration : EntityTypeConfiguration<SCX_RefundView>
    {
        public SCX_RefundViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_RefundViewConfiguration(string schema)
        {
            ToTable(schema + ".vRefund");
            // Only required columns are in the key. The optional OrderId and RefundCurrency stay
            // out because key values must be non-null, so changing this list changes which rows
            // count as distinct.
            HasKey(x => new { x.OrderItemId1, x.Channel, x.RefundId, x.SellerId, x.OrderItemId, x.Quantity, x.Reason, x.Refund, x.RefundUpload });

            Property(x => x.OrderItemId1).HasColumnName("kOrderItemId").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.RefundId).HasColumnName("kRefund").IsRequired().HasColumnType("int");
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderId).HasColumnName("cOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderItemId).HasColumnName("cOrderItemId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Precision 25 with scale 13 leaves 12 digits before the point, so a quantity of 1.5
            // is stored as 1.5000000000000. Refund below uses the same shape.
            Property(x => x.Quantity).HasColumnName("nQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Reason).HasColumnName("cReason").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(9);
            Property(x => x.Refund).HasColumnName("fRefund").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RefundCurrency).HasColumnName("cRefundCurrency").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RefundUpload).HasColumnName("nRefundUpload").IsRequired().HasColumnType("bit");
        }
    }
}
