/*
 * Maps SCX_OrderShippingView onto the database view vOrderShipping in a configurable schema,
 * giving each property its column name, SQL type, length and nullability. Entity Framework reads
 * this configuration when it builds the model, not on each query. The parameterless constructor
 * forwards "SCX" to the schema-taking constructor, so both give the same mapping apart from the
 * schema prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderShippingViewConfiguration : EntityTypeConfiguration<SCX_OrderShippingView>
    {
        public SCX_OrderShippingViewConfiguration() : this("SCX") {}

        public SCX_OrderShippingViewConfiguration(string schema)
        {
            // Schema and name are joined into one dotted string, e.g. "SCX.vOrderShipping", which
            // Entity Framework splits into schema and table name.
            ToTable($"{schema}.vOrderShipping");
            // Six columns together form the key, so rows are the same entity within a context only
            // when all six values match. Every key column is marked required below, while the two
            // non-key columns, OrderIdExternal and ShippingComplete, are optional.
            HasKey(x => new
            {
                x.OrderShippingId,
                x.OrderId,
                x.AuftragId,
                x.SellerId,
                x.ChannelId,
                x.DeliveryNoteId
            });

            Property(x => x.OrderShippingId)
                .HasColumnName("kOrderShipping")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.OrderId)
                .HasColumnName("kOrder")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.SellerId)
                .HasColumnName("cSellerId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.OrderIdExternal)
                .HasColumnName("cOrderIdExternal")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.ShippingComplete)
                .HasColumnName("nShippingComplete")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.ChannelId)
                .HasColumnName("cChannelId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(15);
            Property(x => x.DeliveryNoteId)
                .HasColumnName("kDeliveryNote")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
