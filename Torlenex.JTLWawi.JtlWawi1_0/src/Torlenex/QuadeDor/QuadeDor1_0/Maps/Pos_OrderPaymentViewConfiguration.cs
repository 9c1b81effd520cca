/*
 * Maps rows of the vOrderPayment view under a given schema onto Pos_OrderPaymentView entities,
 * with Pos as the default schema. Rows are identified by payment ID, amount and type together, not
 * by order.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Maps payments per order to an entity.
	/// </summary>
	public class Pos_OrderPaymentViewConfiguration : EntityTypeConfiguration<Pos_OrderPaymentView>
	{
		public Pos_OrderPaymentViewConfiguration() : this("Pos")
		{
		}

		public Pos_OrderPaymentViewConfiguration(string schema)
		{ 
			ToTable(schema + ".vOrderPayment");
			// Primary Key
			HasKey(x => new { x.PaymentId, x.Amount, x.Type});
			// The order ID is optional and not part of the key, so a payment row may carry no
			// order.
			Property(x => x.OrderId).HasColumnName("kOrder").IsOptional().HasColumnType("int");
			Property(x => x.PaymentId).HasColumnName("kPayment").IsRequired().HasColumnType("int");
			Property(x => x.PaymentMethodName).HasColumnName("cPaymentMethodName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// Amount is a key member and so must be non-null; it allows 12 digits before the
			// decimal point.
			Property(x => x.Amount).HasColumnName("fAmount").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ExternalTransactionId).HasColumnName("cExternalTransactionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Note).HasColumnName("cNote").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
			// A tinyint maps to a byte and takes values from 0 to 255.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
		}
	}
}
