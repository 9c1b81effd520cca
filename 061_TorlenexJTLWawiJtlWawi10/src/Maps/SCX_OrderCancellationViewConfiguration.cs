/*
 * Maps SCX_OrderCancellationView onto the vOrderCancellation view under the schema passed in, SCX
 * by default. Four required columns together form a composite key, and one optional column sits
 * outside it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

		/// <summary>
		/// 1:1 mapping for structure object SCX_OrderCancellationView
		/// </summary>
		public class SCX_OrderCancellationViewConfiguration : EntityTypeConfiguration<SCX_OrderCancellationView>
		{
			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationView
			/// </summary>
			public SCX_OrderCancellationViewConfiguration() : this("SCX")
			{
			}

			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationView
      /// </summary>
      	public SCX_OrderCancellationViewConfiguration(string schema)
			{
				ToTable(schema + ".vOrderCancellation");
				// ExternalOrderId is left out of the key because it is optional, and key values
				// cannot be null. Rows that are equal in these four columns are materialized as
				// one entity.
				HasKey(x => new { x.OrderId, x.Channel, x.SellerId, x.CancelReason });
				Property(x => x.OrderId)
					.HasColumnName("kOrder")
					.IsRequired()
					.HasColumnType("int");
				Property(x => x.Channel)
					.HasColumnName("cChannel")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(15);
				Property(x => x.SellerId)
					.HasColumnName("cSellerId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(50);
				Property(x => x.ExternalOrderId)
					.HasColumnName("cExternalOrderId")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(50);
				// CancelReason is required and part of the key, so every row of the view must
				// carry a non-null reason.
				Property(x => x.CancelReason)
					.HasColumnName("cCancelReason")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(50);
			}
		}

}
