/*
 * Maps the return-order-item view in the given schema, SCX by default, for reading. Each row links
 * AuftragId, LieferscheinPosId and AuftragPositionId to an order item on a channel and seller,
 * with optional product details.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ReturnOrderItemViewConfiguration : EntityTypeConfiguration<SCX_ReturnOrderItemView>
    {
        public SCX_ReturnOrderItemViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_ReturnOrderItemViewConfiguration(string schema)
        {
            ToTable(schema + ".vReturnOrderItem");
            // The composite key uses the six required columns. ArtikelId, ProductNumber and
            // ProductName are optional and are left out, since key parts must be non-null.
            HasKey(x => new { x.AuftragId, x.LieferscheinPosId, x.AuftragPositionId, x.OrderItemId, x.Channel, x.SellerId });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.OrderItemId).HasColumnName("cOrderItemId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // These two columns keep unprefixed names, unlike the others, so the column names
            // match the property names.
            Property(x => x.ProductNumber).HasColumnName("ProductNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ProductName).HasColumnName("ProductName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
