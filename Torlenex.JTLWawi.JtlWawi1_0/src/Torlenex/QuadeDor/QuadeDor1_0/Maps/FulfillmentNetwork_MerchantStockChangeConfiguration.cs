/*
 * Maps a stock change record onto the tMerchantStockChange table in a configurable schema, which
 * the parameterless constructor sets to FulfillmentNetwork. The table has a single
 * database-generated key. Its other columns cover processing state and time, the warehouse and
 * Jfsku, required quantity and level figures, optional inbound, outbound and return references,
 * and optional booked quantities. Each property gets its column name, SQL type, nullability and
 * length or precision.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {

    public class FulfillmentNetwork_MerchantStockChangeConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantStockChange>
    {
        public FulfillmentNetwork_MerchantStockChangeConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantStockChangeConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantStockChange");
            HasKey(x => x.MerchantStockChangeId);

            // Properties
            this.Property(x => x.MerchantStockChangeId).HasColumnName("kMerchantStockChange").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // ProcessedAt is optional, so a row can exist without a processing time. The
            // datetimeoffset type stores the UTC offset together with the value.
            this.Property(x => x.ProcessedAt).HasColumnName("dProcessedAt").IsOptional().HasColumnType("datetimeoffset");
            // A tinyint column holds 0 to 255, so any state value written here must fit that
            // range. The same holds for ChangeType below.
            this.Property(x => x.ProcessingState).HasColumnName("nProcessingState").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.WarehouseId).HasColumnName("cWarehouseId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Jfsku).HasColumnName("cJfsku").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // StockVersion is mapped as a plain required int and is not configured as a
            // concurrency token.
            this.Property(x => x.StockVersion).HasColumnName("nStockVersion").IsRequired().HasColumnType("int");
            this.Property(x => x.Timestamp).HasColumnName("dTimestamp").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.ChangeType).HasColumnName("nChangeType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Note).HasColumnName("cNote").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Batch).HasColumnName("cBatch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.BestBefore).HasColumnName("dBestBefore").IsOptional().HasColumnType("datetimeoffset");
            // The four Quantity and four Level columns are all required decimal(25,13), which
            // keeps 12 digits before the point and 13 after. A value of 1,000,000,000,000 has 13
            // integer digits and would not fit.
            this.Property(x => x.QuantityShippable).HasColumnName("fQuantityShippable").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.QuantityBlocked).HasColumnName("fQuantityBlocked").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.QuantityReserved).HasColumnName("fQuantityReserved").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.QuantityAnnounced).HasColumnName("fQuantityAnnounced").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LevelShippable).HasColumnName("fLevelShippable").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LevelBlocked).HasColumnName("fLevelBlocked").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LevelReserved).HasColumnName("fLevelReserved").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LevelAnnounced).HasColumnName("fLevelAnnounced").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The inbound, outbound and return references are optional strings of up to 255
            // characters, so a change may carry none of them.
            this.Property(x => x.InboundNumber).HasColumnName("cInboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.InboundItemId).HasColumnName("cInboundItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.OutboundNumber).HasColumnName("cOutboundNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.OutboundItemId).HasColumnName("cOutboundItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.OutboundShippingNotificationId).HasColumnName("cOutboundShippingNotificationId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.OutboundShippingNotificationItemId).HasColumnName("cOutboundShippingNotificationItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The Booked quantities are optional and use decimal(28,14), with 14 digits on each
            // side of the point, unlike the required quantities above.
            this.Property(x => x.QuantityShippableBooked).HasColumnName("fQuantityShippableBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.QuantityBlockedBooked).HasColumnName("fQuantityBlockedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.QuantityReservedBooked).HasColumnName("fQuantityReservedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.QuantityAnnouncedBooked).HasColumnName("fQuantityAnnouncedBooked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.ReturnId).HasColumnName("cReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.ReturnItemId).HasColumnName("cReturnItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
