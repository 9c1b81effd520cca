/*
 * Maps the merchant stock change entity onto tMerchantStockChange in the given schema, which
 * defaults to FulfillmentNetwork. Each row holds a processing state and time, a warehouse id and
 * Jfsku, a stock version and timestamp, and a change type. It also holds optional batch and
 * best-before data, four quantity and four level amounts, optional inbound and outbound
 * identifiers, and four optional booked quantities. No relationships are declared here, so every
 * column is mapped as a plain property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantStockChangeConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_MerchantStockChange>
    {
        public FulfillmentNetwork_MerchantStockChangeConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantStockChangeConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantStockChange");
            HasKey(x => x.MerchantStockChangeId);
            // The database generates this key on insert.
            Property(x => x.MerchantStockChangeId).HasColumnName("kMerchantStockChange").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // ProcessedAt may be null while ProcessingState is always required, and datetimeoffset
            // keeps the UTC offset together with the time.
            Property(x => x.ProcessedAt).HasColumnName("dProcessedAt").IsOptional().HasColumnType("datetimeoffset");
            // tinyint holds 0 to 255, so the state codes stored here must fit that range.
            Property(x => x.ProcessingState).HasColumnName("nProcessingState").IsRequired().HasColumnType("tinyint");
            // Both identifiers are required single-byte varchar values of up to 255 characters.
            Property(x => x.WarehouseId).HasColumnName("cWarehouseId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Jfsku).HasColumnName("cJfsku").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.StockVersion).HasColumnName("nStockVersion").IsRequired().HasColumnType("int");
            Property(x => x.Timestamp).HasColumnName("dTimestamp").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.ChangeType).HasColumnName("nChangeType").IsRequired().HasColumnType("tinyint");
            // No maximum length is given, so unlike the other text columns Note is not capped at
            // 255 characters.
            Property(x => x.Note).HasColumnName("cNote").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Batch).HasColumnName("cBatch").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.BestBefore).HasColumnName("dBestBefore").IsOptional().HasColumnType("datetimeoffset");
            // Precision 28 and scale 14 leave 14 digits before the point and 14 after, so 12.5 is
            // stored as 12.50000000000000 and the largest value is fourteen nines on each side of
            // the point.
            Property(x => x.QuantityShippable).HasColumnName("fQuantityShippable").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityBlocked).HasColumnName("fQuantityBlocked").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityReserved).HasColumnName("fQuantityReserved").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityAnnounced).HasColumnName("fQuantityAnnounced").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The level columns repeat the four quantity categories with the same required
            // decimal(28,14) type.
            Property(x => x.LevelShippable).HasColumnName("fLevelShippable").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LevelBlocked).HasColumnName("fLevelBlocked").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LevelReserved).HasColumnName("fLevelReserved").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.LevelAnnounced).HasColumnName("fLevelAnnounced").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // All inbound and outbound identifiers are optional, so a row can carry any or none of
            // them.
            Property(x => x.InboundNumber).HasColumnName("cInboundNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.InboundItemId).HasColumnName("cInboundItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundNumber).HasColumnName("cOutboundNumber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundItemId).HasColumnName("cOutboundItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundShippingNotificationId).HasColumnName("cOutboundShippingNotificationId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundShippingNotificationItemId).HasColumnName("cOutboundShippingNotificationItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Unlike the required quantities above, the booked amounts are optional, so each may
            // be null on its own.
            Property(x => x.QuantityShippableBooked).HasColumnName("fQuantityShippableBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityBlockedBooked).HasColumnName("fQuantityBlockedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityReservedBooked).HasColumnName("fQuantityReservedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityAnnouncedBooked).HasColumnName("fQuantityAnnouncedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
        }
    }
}
