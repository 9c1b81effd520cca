/*
 * Maps the order cancellation event entity to the table tOrderCancellationEvent in the chosen
 * schema, "SCX" by default. Unlike the view maps beside it, it uses a single-column key that the
 * database generates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderCancellationEventConfiguration : EntityTypeConfiguration<Entities.SCX_OrderCancellationEvent>
    {
		public SCX_OrderCancellationEventConfiguration()
			: this("SCX")
		{
        }

        public SCX_OrderCancellationEventConfiguration(string schema) 
		{
            ToTable(schema + ".tOrderCancellationEvent");
            HasKey(x => x.OrderCancellationEventId);

            // With Identity, SQL Server assigns kOrderCancellationEvent on insert; EF sends no
            // value for it and reads the new key back after SaveChanges.
            Property(x => x.OrderCancellationEventId).HasColumnName("kOrderCancellationEvent").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderCancellationRequestId).HasColumnName("cOrderCancellationRequestId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // cReason is the one optional column; EF validation rejects null in the required
            // strings, whose lengths are capped at 15, 50 and 255.
            Property(x => x.Reason).HasColumnName("cReason").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            // nCount is a tinyint and holds 0 to 255.
            Property(x => x.Count).HasColumnName("nCount").IsRequired().HasColumnType("tinyint");
        }
    }
}
// ReSharper restore InconsistentNaming
