/*
 * Maps the order payment entity onto the view vOrderPayment, using the schema "Pos" by default.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_OrderPaymentViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_OrderPaymentView>
    {
        public Pos_OrderPaymentViewConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_OrderPaymentViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrderPayment");
            // The key is the payment id plus the amount. The order id is not part of the key and
            // is nullable, so a payment row need not belong to an order.
            HasKey(x => new {  x.PaymentId, x.Amount});

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsOptional().HasColumnType("int");
            Property(x => x.PaymentId).HasColumnName(@"kPayment").IsRequired().HasColumnType("int");
            Property(x => x.PaymentMethodName).HasColumnName(@"cPaymentMethodName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Required, as every key property must be.
            Property(x => x.Amount).HasColumnName(@"fAmount").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        }
    }
}
