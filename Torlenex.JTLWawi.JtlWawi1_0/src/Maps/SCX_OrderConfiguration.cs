/*
 * Maps SCX_Order onto the tOrder table of the schema given at construction. It sets each
 * property's column name, SQL type, length and nullability, and links an order optionally to one
 * Verkauf_Auftrag. The parameterless constructor passes "SCX" to the schema overload, so both
 * constructors run the same mapping. The rules take effect only once this configuration is added
 * to a model builder's configurations, before the model is first used.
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
    public class SCX_OrderConfiguration : EntityTypeConfiguration<SCX_Order>
    {
	    public SCX_OrderConfiguration() 
            : this("SCX")
        {
           
        }

        /// <summary>
        /// The schema string is prefixed to the table name, so passing "dbo" maps the entity to
        /// dbo.tOrder instead of SCX.tOrder.
        /// </summary>
        public SCX_OrderConfiguration(string schema) 
        {    
            ToTable(schema + ".tOrder");
            HasKey(x => x.OrderId);
            // With Identity, the database assigns kOrder on insert and Entity Framework reads the
            // new value back. Any value set on a new entity beforehand is not sent.
            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EventId).HasColumnName(@"cEventId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Channel).HasColumnName(@"cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName(@"cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // The upload flags are required bit columns, so none of them can be NULL in tOrder.
            Property(x => x.PaymentUpload).HasColumnName(@"nPaymentUpload").IsRequired().HasColumnType("bit");
            Property(x => x.OrderStatus).HasColumnName(@"cOrderStatus").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PaymentMethod).HasColumnName(@"cPaymentMethod").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.PaymentReference).HasColumnName(@"cPaymentReference").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // kAuftrag is nullable, so an order row can exist with no Auftrag. It is the foreign
            // key used by the relationship below.
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.CancellationUpload).HasColumnName(@"nCancellationUpload").IsRequired().HasColumnType("bit");
            Property(x => x.OrderCancellationRequestId).HasColumnName(@"cOrderCancellationRequestId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ReturnUpload).HasColumnName(@"nReturnUpload").IsRequired().HasColumnType("bit");
            Property(x => x.InvoiceUpload).HasColumnName(@"nInvoiceUpload").IsRequired().HasColumnType("bit");
            Property(x => x.InvoiceCorrectionUpload).HasColumnName(@"nInvoiceCorrectionUpload").IsRequired().HasColumnType("bit");
            Property(x => x.Language).HasColumnName(@"cLanguage").IsOptional().HasColumnType("nvarchar").HasMaxLength(2);
            // Each SCX_Order points to at most one Verkauf_Auftrag through AuftragId, and one
            // Verkauf_Auftrag can collect many orders in its SCX_Orders collection. A null
            // AuftragId means no link.
            HasOptional(a => a.Verkauf_Auftrag).WithMany(b => b.SCX_Orders).HasForeignKey(c => c.AuftragId);
        }
    }

}
