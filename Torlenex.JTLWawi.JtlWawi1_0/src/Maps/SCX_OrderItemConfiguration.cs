/*
 * Maps SCX_OrderItem to the tOrderItem table, in the SCX schema unless another is passed. It ties
 * each item to exactly one SCX_Order and optionally to one Verkauf_AuftragPosition. The integer
 * key property is OrderItemId1 on kOrderItem, while OrderItemId holds the separate text column
 * cOrderItemId.
 */
using System;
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
    public class SCX_OrderItemConfiguration : EntityTypeConfiguration<SCX_OrderItem>
    {
	    public SCX_OrderItemConfiguration() 
            : this("SCX")
        {
           
        }

        public SCX_OrderItemConfiguration(string schema) 
        {    
            ToTable(schema + ".tOrderItem");
            // The primary key is the integer OrderItemId1, not OrderItemId. The two properties map
            // to different columns and are easy to confuse in queries.
            HasKey(x => x.OrderItemId1);
            Property(x => x.OrderItemId1).HasColumnName(@"kOrderItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Type).HasColumnName(@"cType").IsRequired().HasColumnType("nvarchar").HasMaxLength(8);
            Property(x => x.OfferId).HasColumnName(@"kOffer").IsOptional().HasColumnType("bigint");
            Property(x => x.EstimatedShippingDate).HasColumnName(@"dEstimatedShippingDate").IsOptional().HasColumnType("datetime");
            Property(x => x.EstimatedDeliveryDate).HasColumnName(@"dEstimatedDeliveryDate").IsOptional().HasColumnType("datetime");
            // No maximum length is declared here, unlike the other text columns of this table.
            Property(x => x.ShippingGroup).HasColumnName(@"cShippingGroup").IsOptional().HasColumnType("nvarchar");
            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value that fits is 999999999999.9999999999999.
            Property(x => x.RemainingQuantity).HasColumnName(@"fRemainingQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ChannelOfferId).HasColumnName(@"cChannelOfferId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ItemStatus).HasColumnName(@"cItemStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.RefundUpload).HasColumnName(@"nRefundUpload").IsRequired().HasColumnType("bit");
            // The payment status is a required tinyint, limited to 0 to 255.
            Property(x => x.ItemPaymentStatus).HasColumnName(@"nItemPaymentStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.RecalculateTax).HasColumnName(@"nRecalculateTax").IsRequired().HasColumnType("bit");
            // This optional link uses the nullable kAuftragPosition, so an item can exist without
            // an Auftrag position, and many items may share one position.
            HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.SCX_OrderItems).HasForeignKey(c => c.AuftragPositionId);
            // The required link makes kOrder the foreign key to tOrder's kOrder. Each item must
            // reference an order and appears in that order's SCX_OrderItems collection.
            HasRequired(a => a.SCX_Order).WithMany(b => b.SCX_OrderItems).HasForeignKey(c => c.OrderId);
        }
    }

}
