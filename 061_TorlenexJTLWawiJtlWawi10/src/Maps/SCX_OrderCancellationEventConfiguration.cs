/*
 * Maps the SCX order-cancellation event table onto SCX_OrderCancellationEvent and links each
 * event, optionally, to an order entity. As in the other maps, the parameterless constructor
 * supplies the schema "SCX".
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using System.Linq;
using System.Linq.Expressions;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderCancellationEventConfiguration : EntityTypeConfiguration<SCX_OrderCancellationEvent>
    {
        public SCX_OrderCancellationEventConfiguration() : this("SCX")
        {
        }

        public SCX_OrderCancellationEventConfiguration(string schema)
        {
			ToTable(schema + ".tOrderCancellationEvent");
            HasKey(x => x.OrderCancellationEventId);
            // The database assigns this key on insert, so new events are added without setting it,
            // and the context reads the generated value back after saving.
            Property(x => x.OrderCancellationEventId).HasColumnName("kOrderCancellationEvent").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderCancellationRequestId).HasColumnName("cOrderCancellationRequestId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Reason).HasColumnName("cReason").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            // tinyint limits the stored count to 0 through 255.
            Property(x => x.Count).HasColumnName("nCount").IsRequired().HasColumnType("tinyint");
            Property(x => x.CancellationUploadFailedUtc).HasColumnName("dCancellationUploadFailedUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");

            // AuftragId is the nullable foreign key. Null leaves the event without an order, and
            // an order's SCX_OrderCancellationEvents collection lists the events that point at it.
            HasOptional(a => a.Verkauf_Auftrag).WithMany(b => b.SCX_OrderCancellationEvents).HasForeignKey(c => c.AuftragId);
        }
    }
}
