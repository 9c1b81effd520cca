/*
 * Maps SCX_OrderInvoiceEvent to the tOrderInvoiceEvent table, in the SCX schema by default or in
 * the schema passed to the second constructor. It sets each column's name, type, length and
 * nullability. Every column is required, and the key is an identity value assigned by the
 * database. No relationship to other entities is configured, so kShop and kAuftrag are stored as
 * plain integers without navigation.
 */
using System;
using System.Linq;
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
    public class SCX_OrderInvoiceEventConfiguration : EntityTypeConfiguration<SCX_OrderInvoiceEvent>
    {
	    public SCX_OrderInvoiceEventConfiguration() 
            : this("SCX")
        {
           
        }

        public SCX_OrderInvoiceEventConfiguration(string schema) 
        {    
            ToTable(schema + ".tOrderInvoiceEvent");
            HasKey(x => x.OrderInvoiceEventId);
            Property(x => x.OrderInvoiceEventId).HasColumnName(@"kOrderInvoiceEvent").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            // Unlike the nullable kAuftrag of tOrder, this kAuftrag is required, so every event
            // row must carry an Auftrag number.
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName(@"cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.InvoiceNumber).HasColumnName(@"cInvoiceNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(256);
            Property(x => x.Channel).HasColumnName(@"cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.DocumentId).HasColumnName(@"cDocumentId").IsRequired().HasColumnType("nvarchar").HasMaxLength(36);
            Property(x => x.DocumentExpiresAt).HasColumnName(@"dDocumentExpiresAt").IsRequired().HasColumnType("datetime");
            // tinyint holds only 0 to 255, so larger or negative values for Type or Count cannot
            // be stored.
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Count).HasColumnName(@"nCount").IsRequired().HasColumnType("tinyint");
        }
    }

}
