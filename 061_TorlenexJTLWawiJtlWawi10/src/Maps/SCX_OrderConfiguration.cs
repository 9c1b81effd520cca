/*
 * Maps SCX_Order onto the tOrder table under the schema passed in, SCX by default, with a
 * store-generated integer key and channel, seller, payment and language columns. Upload flags,
 * counters and failure timestamps come in matching sets for payment, cancellation and return.
 * Invoice and invoice-correction uploads have only flags, and ReturnUploaded is a separate flag.
 * The order can optionally link to a Verkauf_Auftrag row through AuftragId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

		/// <summary>
		/// 1:1 mapping for structure object SCX_Order
		/// </summary>
		public class SCX_OrderConfiguration : EntityTypeConfiguration<SCX_Order>
		{
			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_Order
			/// </summary>
			public SCX_OrderConfiguration() : this("SCX")
			{
			}

			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_Order
      /// </summary>
      	public SCX_OrderConfiguration(string schema)
			{
				ToTable(schema + ".tOrder");
				HasKey(x => x.OrderId);
				// With Identity, EF leaves OrderId out of INSERT statements and reads the value
				// assigned by the database back into the entity after SaveChanges. Any value set
				// before the insert is not sent.
				Property(x => x.OrderId)
					.HasColumnName("kOrder")
					.IsRequired()
					.HasColumnType("int")
					.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
				Property(x => x.EventId)
					.HasColumnName("cEventId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(255);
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
				// Each upload flag is a required bit column, so the database rejects null for it.
				Property(x => x.PaymentUpload)
					.HasColumnName("nPaymentUpload")
					.IsRequired()
					.HasColumnType("bit");
				Property(x => x.OrderStatus)
					.HasColumnName("cOrderStatus")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(255);
				Property(x => x.PaymentMethod)
					.HasColumnName("cPaymentMethod")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(150);
				Property(x => x.PaymentReference)
					.HasColumnName("cPaymentReference")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(255);
				// AuftragId is the optional foreign key used by the relationship at the end. When
				// it is null, the order has no related Verkauf_Auftrag.
				Property(x => x.AuftragId)
					.HasColumnName("kAuftrag")
					.IsOptional()
					.HasColumnType("int");
				Property(x => x.CancellationUpload)
					.HasColumnName("nCancellationUpload")
					.IsRequired()
					.HasColumnType("bit");
				Property(x => x.OrderCancellationRequestId)
					.HasColumnName("cOrderCancellationRequestId")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(255);
				Property(x => x.ReturnUpload)
					.HasColumnName("nReturnUpload")
					.IsRequired()
					.HasColumnType("bit");
				Property(x => x.InvoiceUpload)
					.HasColumnName("nInvoiceUpload")
					.IsRequired()
					.HasColumnType("bit");
				Property(x => x.InvoiceCorrectionUpload)
					.HasColumnName("nInvoiceCorrectionUpload")
					.IsRequired()
					.HasColumnType("bit");
				Property(x => x.Language)
					.HasColumnName("cLanguage")
					.IsOptional()
					.HasColumnType("nvarchar")
					.HasMaxLength(2);
				// The three counters are required int columns, declared NOT NULL.
				Property(x => x.PaymentUploadCount)
					.HasColumnName("nPaymentUploadCount")
					.IsRequired()
					.HasColumnType("int");
				Property(x => x.CancellationUploadCount)
					.HasColumnName("nCancellationUploadCount")
					.IsRequired()
					.HasColumnType("int");
				Property(x => x.ReturnUploadCount)
					.HasColumnName("nReturnUploadCount")
					.IsRequired()
					.HasColumnType("int");
				// The failure times use datetime2, which covers the full .NET DateTime range, and
				// each may be null.
				Property(x => x.PaymentUploadFailedUtc)
					.HasColumnName("dPaymentUploadFailedUtc")
					.IsOptional()
					.HasColumnType("datetime2");
				Property(x => x.ReturnUploadFailedUtc)
					.HasColumnName("dReturnUploadFailedUtc")
					.IsOptional()
					.HasColumnType("datetime2");
				Property(x => x.CancellationUploadFailedUtc)
					.HasColumnName("dCancellationUploadFailedUtc")
					.IsOptional()
					.HasColumnType("datetime2");
				Property(x => x.ReturnUploaded)
					.HasColumnName("nReturnUploaded")
					.IsRequired()
					.HasColumnType("bit");
				// Each order refers to at most one Verkauf_Auftrag through AuftragId, and that
				// entity lists its orders in SCX_Orders. Because the relationship is optional, an
				// order with a null AuftragId can still be saved.
				HasOptional(a => a.Verkauf_Auftrag).WithMany(b => b.SCX_Orders).HasForeignKey(c => c.AuftragId);
			}
		}

}
