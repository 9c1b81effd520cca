/*
 * Maps SCX_OrderCancellationItemView onto the vOrderCancellationItem view with Entity Framework 6,
 * under the schema passed in or SCX by default, with all three of its required columns forming the
 * key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

		/// <summary>
		/// 1:1 mapping for structure object SCX_OrderCancellationItemView
		/// </summary>
		public class SCX_OrderCancellationItemViewConfiguration : EntityTypeConfiguration<SCX_OrderCancellationItemView>
		{
			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationItemView
			/// </summary>
			public SCX_OrderCancellationItemViewConfiguration() : this("SCX")
			{
			}

			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationItemView
      /// </summary>
      	public SCX_OrderCancellationItemViewConfiguration(string schema)
			{
				ToTable(schema + ".vOrderCancellationItem");
				// The key spans every column, so two view rows with the same order, item id and
				// quantity are materialized as a single entity by the context.
				HasKey(x => new { x.OrderId, x.OrderItemId, x.Quantity });
				Property(x => x.OrderId)
					.HasColumnName("kOrder")
					.IsRequired()
					.HasColumnType("int");
				Property(x => x.OrderItemId)
					.HasColumnName("cOrderItemId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(50);
				// decimal(25,13) keeps 13 digits after the point and 12 before it.
				Property(x => x.Quantity)
					.HasColumnName("fQuantity")
					.IsRequired()
					.HasColumnType("decimal")
					.HasPrecision(25, 13);
			}
		}

}
