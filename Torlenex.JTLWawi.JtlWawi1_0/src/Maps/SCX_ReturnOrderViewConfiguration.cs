/*
 * Maps the return-order view in the given schema, SCX by default, for reading through Entity
 * Framework. Because the view defines no key, it is keyed on a composite of its six required
 * columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ReturnOrderViewConfiguration : EntityTypeConfiguration<SCX_ReturnOrderView>
    {
        public SCX_ReturnOrderViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_ReturnOrderViewConfiguration(string schema)
        {
            ToTable(schema + ".vReturnOrder");
            HasKey(x => new { x.AuftragId, x.FirmaId, x.WarehouseReturnId, x.Channel, x.SellerId, x.OrderId });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // KundeId is optional, so it stays out of the key; every key part must be non-null.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.WarehouseReturnId).HasColumnName("kWarehouseReturn").IsRequired().HasColumnType("int");
            Property(x => x.ExternalOrderId).HasColumnName("cExternalOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // OrderId maps to the integer kOrder column, while ExternalOrderId holds a string
            // identifier.
            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
        }
    }
}
