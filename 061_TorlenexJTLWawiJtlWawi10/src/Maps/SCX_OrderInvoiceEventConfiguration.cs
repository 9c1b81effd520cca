/*
 * Maps SCX_OrderInvoiceEvent onto the tOrderInvoiceEvent table under the schema passed in, SCX by
 * default, with a store-generated integer key and every column required. Each row ties a shop and
 * an AuftragId to a channel order id, an invoice number, and a document id with its expiry time,
 * plus a type and a count.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{

		/// <summary>
		/// 1:1 mapping for structure object SCX_OrderInvoiceEvent
		/// </summary>
		public class SCX_OrderInvoiceEventConfiguration : EntityTypeConfiguration<SCX_OrderInvoiceEvent>
		{
			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderInvoiceEvent
			/// </summary>
			public SCX_OrderInvoiceEventConfiguration() : this("SCX")
			{
			}

			/// <summary>
			/// 1:1 mapping constructor for structure object SCX_OrderInvoiceEvent
      /// </summary>
      	public SCX_OrderInvoiceEventConfiguration(string schema)
			{
				ToTable(schema + ".tOrderInvoiceEvent");
				HasKey(x => x.OrderInvoiceEventId);
				// The database assigns this key on insert, and EF reads it back after SaveChanges.
				Property(x => x.OrderInvoiceEventId)
					.HasColumnName("kOrderInvoiceEvent")
					.IsRequired()
					.HasColumnType("int")
					.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
				Property(x => x.ShopId)
					.HasColumnName("kShop")
					.IsRequired()
					.HasColumnType("int");
				Property(x => x.AuftragId)
					.HasColumnName("kAuftrag")
					.IsRequired()
					.HasColumnType("int");
				// Unlike in SCX_Order, OrderId here is the string column cOrderId of up to 150
				// characters, not an int.
				Property(x => x.OrderId)
					.HasColumnName("cOrderId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(150);
				Property(x => x.InvoiceNumber)
					.HasColumnName("cInvoiceNumber")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(256);
				Property(x => x.Channel)
					.HasColumnName("cChannel")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(15);
				Property(x => x.DocumentId)
					.HasColumnName("cDocumentId")
					.IsRequired()
					.HasColumnType("nvarchar")
					.HasMaxLength(36);
				// This column is datetime rather than datetime2, so it only holds dates from 1753
				// onward, and DateTime.MinValue cannot be stored.
				Property(x => x.DocumentExpiresAt)
					.HasColumnName("dDocumentExpiresAt")
					.IsRequired()
					.HasColumnType("datetime");
				// Because Type and Count are tinyint, each is limited to 0 through 255.
				Property(x => x.Type)
					.HasColumnName("nType")
					.IsRequired()
					.HasColumnType("tinyint");
				Property(x => x.Count)
					.HasColumnName("nCount")
					.IsRequired()
					.HasColumnType("tinyint");
			}
		}

}
