/*
 * Maps SCX_OrderCancellationEventView onto the vOrderCancellationEvent view under the schema
 * passed in, SCX by default. Six required columns together form its key. The reason and the
 * cancellation upload failure time are optional columns beside that key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

		/// <summary>
		/// 1:1 mapping for structure object SCX_OrderCancellationEventView
		/// </summary>
		public class SCX_OrderCancellationEventViewConfiguration : EntityTypeConfiguration<SCX_OrderCancellationEventView>
		{
			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationEventView
			/// </summary>
			public SCX_OrderCancellationEventViewConfiguration() : this("SCX")
			{
			}

			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderCancellationEventView
      /// </summary>
      	public SCX_OrderCancellationEventViewConfiguration(string schema)
			{
				ToTable(schema + ".vOrderCancellationEvent");
				// Key order follows this anonymous type: event id, channel, seller, request id,
				// type, count. Rows equal in all six are materialized as one entity, and the
				// nullable Reason and CancellationUploadFailedUtc could not be key members.
				HasKey(x => new { x.OrderCancellationEventId, x.Channel, x.SellerId, x.OrderCancellationRequestId, x.Type, x.Count });
				Property(x => x.OrderCancellationEventId)
					.HasColumnName("kOrderCancellationEvent")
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
				Property(x => x.OrderCancellationRequestId)
					.HasColumnName("cOrderCancellationRequestId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(255);
				Property(x => x.Reason)
					.HasColumnName("cReason")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(250);
				// Type and Count are tinyint, so each stays within 0 to 255.
				Property(x => x.Type)
					.HasColumnName("nType")
					.IsRequired()
					.HasColumnType("tinyint");
				Property(x => x.Count)
					.HasColumnName("nCount")
					.IsRequired()
					.HasColumnType("tinyint");
				// This uses datetime2, matching the dCancellationUploadFailedUtc column of tOrder.
				Property(x => x.CancellationUploadFailedUtc)
					.HasColumnName("dCancellationUploadFailedUtc")
					.IsOptional()
					.HasColumnType("datetime2");
			}
		}

}
