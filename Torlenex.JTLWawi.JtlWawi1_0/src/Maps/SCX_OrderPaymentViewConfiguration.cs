/*
 * Maps SCX_OrderPaymentView to the vOrderPayment view in the SCX or given schema. It gives the
 * external order number, payment-complete flag and payment date for each order, seller and channel
 * combination.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// 
//  Date: 9/18/2024 07:14:22
//  
//      Changes to this file may cause incorrect behavior and will be lost if
//      the code is regenerated.
// 


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderPaymentViewConfiguration : EntityTypeConfiguration<SCX_OrderPaymentView>
    {
	    public SCX_OrderPaymentViewConfiguration() 
            : this("SCX")
        {
           
        }

        public SCX_OrderPaymentViewConfiguration(string schema) 
        {    
            ToTable(schema + ".vOrderPayment");
            // The key combines kOrder, cSellerId and cChannelId, so one order can appear once for
            // each seller and channel pair. Rows repeating all three values would be loaded as a
            // single entity.
            HasKey(x => new { x.OrderId, x.SellerId, x.ChannelId });
            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.SellerId).HasColumnName(@"cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderIdExternal).HasColumnName(@"cOrderIdExternal").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Both payment columns are nullable, so code reading the view must handle rows that
            // have no completion flag or no payment date.
            Property(x => x.PaymentComplete).HasColumnName(@"nPaymentComplete").IsOptional().HasColumnType("bit");
            Property(x => x.PaymentDate).HasColumnName(@"dPaymentDate").IsOptional().HasColumnType("datetime");
            Property(x => x.ChannelId).HasColumnName(@"cChannelId").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
        }
    }

}
