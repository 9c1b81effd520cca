/*
 * Maps rows of the vOrderShippingItemIdList view in the given schema, which defaults to SCX. Each
 * row ties an internal order item id, an order position id, an external item id, a quantity and an
 * order to a delivery note that may be missing. The composite key uses five columns and leaves out
 * DeliveryNoteId. Entity Framework does not allow nullable key properties, so an optional column
 * cannot be part of the key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an SCX_OrderShippingItemIdListView object to a row of a database table vOrderShippingItemIdList.
    /// </summary>
    public class SCX_OrderShippingItemIdListViewConfiguration
       : EntityTypeConfiguration<SCX_OrderShippingItemIdListView>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderShippingItemIdListViewConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderShippingItemIdListViewConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".vOrderShippingItemIdList");

            /* columns */
            Property(x => x.OrderItemId)
                .HasColumnName("kOrderItem")
                .IsRequired().HasColumnType("int");

            // The order position id is part of the composite key.
            Property(x => x.AuftragPositionId)
                .HasColumnName("kAuftragPosition")
                .IsRequired().HasColumnType("int");

            // The external item id is text up to 50 characters, the same length used for
            // OrderItemId in vOrderReturnItem.
            Property(x => x.OrderItemIdExternal)
                .HasColumnName("cOrderItemIdExternal")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // It uses the same decimal(25,13) precision as the return item quantity, which leaves
            // 12 integer digits.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

            // The order id is the last member of the composite key.
            Property(x => x.OrderId)
                .HasColumnName("kOrder")
                .IsRequired().HasColumnType("int");

            // This column is nullable so that rows without a delivery note can be mapped, and for
            // that reason it is kept out of the key.
            Property(x => x.DeliveryNoteId)
                .HasColumnName("kDeliveryNote")
                .IsOptional().HasColumnType("int");

            /* keys */
            HasKey(x => new {x.OrderItemId, x.AuftragPositionId, x.OrderItemIdExternal, x.Quantity, x.OrderId});
        }
    }
}
