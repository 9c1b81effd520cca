/*
 * Maps an Entity Framework 6 entity onto a database view of pending merchant stock changes. Each
 * property is bound to a dotted column name with its SQL type, nullability and size. The
 * parameterless constructor only supplies a default schema and delegates to the schema
 * constructor, which does all of the mapping. The mapping takes effect once an instance is added
 * to a model builder's configurations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantPendingStockChangesView>
    {
        /// <summary>
        /// Uses the schema "FulfillmentNetwork", so the view resolves to
        /// FulfillmentNetwork.vMerchantPendingStockChanges.
        /// </summary>
        public FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }
    
        /// <summary>
        /// The schema is concatenated without any check. A null schema therefore yields
        /// ".vMerchantPendingStockChanges", because C# concatenation treats null as an empty
        /// string.
        /// </summary>
        public FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration(string schema)
        {
            // EF6 splits the dotted name at the period into schema and view name. The result is
            // the schema passed in plus vMerchantPendingStockChanges.
            ToTable(schema + ".vMerchantPendingStockChanges");
            // The key is a composite of exactly the 21 properties that are marked IsRequired
            // below; no optional column is part of it. The context treats two rows as the same
            // entity only when all 21 values match. If a column below is made optional, it must
            // also be removed from this key.
            HasKey(x => new { x.Pk, x.StockChangeId46WarehouseId, x.StockChangeId46Jfsku, x.StockChangeId46StockVersion, x.ProcessingState, x.Timestamp, x.ChangeType, x.Quantity46Shippable, x.Quantity46Blocked, x.Quantity46Reserved, x.Quantity46Announced, x.Level46Shippable, x.Level46Blocked, x.Level46Reserved, x.Level46Announced, x.WawiProduct46ArtikelKey, x.WawiProduct46MerchantSku, x.WawiProduct46NetRetailPrice, x.WawiStockLevel46StockLevel, x.WawiStockLevel46WarenlagerKey, x.WawiStockLevel46WarenlagerPlatzKey });
    
            Property(x => x.Pk).HasColumnName(@"Pk").IsRequired().HasColumnType("int");
            // A "46" in a property name stands where the column name has a dot, for example
            // StockChangeId46WarehouseId maps to "StockChangeId.WarehouseId". This column is
            // non-Unicode varchar capped at 255 characters.
            Property(x => x.StockChangeId46WarehouseId).HasColumnName(@"StockChangeId.WarehouseId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.StockChangeId46Jfsku).HasColumnName(@"StockChangeId.Jfsku").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.StockChangeId46StockVersion).HasColumnName(@"StockChangeId.StockVersion").IsRequired().HasColumnType("int");
            // ProcessedAt is nullable, which keeps it out of the key, unlike Timestamp.
            Property(x => x.ProcessedAt).HasColumnName(@"ProcessedAt").IsOptional().HasColumnType("datetimeoffset");
            // ProcessingState and ChangeType are stored as tinyint, which holds 0 to 255.
            Property(x => x.ProcessingState).HasColumnName(@"ProcessingState").IsRequired().HasColumnType("tinyint");
            Property(x => x.Timestamp).HasColumnName(@"Timestamp").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.ChangeType).HasColumnName(@"ChangeType").IsRequired().HasColumnType("tinyint");
            // Note sets no maximum length, unlike the other varchar columns, which are capped at
            // 255 or 100.
            Property(x => x.Note).HasColumnName(@"Note").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Batch).HasColumnName(@"Batch").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.BestBefore).HasColumnName(@"BestBefore").IsOptional().HasColumnType("datetimeoffset");
            // decimal(28, 14) keeps 14 digits after the point and 14 before it. For example, 12.5
            // is stored as 12.50000000000000. All four Quantity columns are required and are key
            // members.
            Property(x => x.Quantity46Shippable).HasColumnName(@"Quantity.Shippable").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Quantity46Blocked).HasColumnName(@"Quantity.Blocked").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Quantity46Reserved).HasColumnName(@"Quantity.Reserved").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Quantity46Announced).HasColumnName(@"Quantity.Announced").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The Level columns use the same precision as Quantity and are also required key
            // members.
            Property(x => x.Level46Shippable).HasColumnName(@"Level.Shippable").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Level46Blocked).HasColumnName(@"Level.Blocked").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Level46Reserved).HasColumnName(@"Level.Reserved").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Level46Announced).HasColumnName(@"Level.Announced").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The inbound item, outbound item and shipping notification references are optional
            // strings. A row may carry none of them.
            Property(x => x.InboundItem46Number).HasColumnName(@"InboundItem.Number").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.InboundItem46ItemId).HasColumnName(@"InboundItem.ItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundItem46Number).HasColumnName(@"OutboundItem.Number").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundItem46ItemId).HasColumnName(@"OutboundItem.ItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundShippingNotification46Number).HasColumnName(@"OutboundShippingNotification.Number").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.OutboundShippingNotification46ItemId).HasColumnName(@"OutboundShippingNotification.ItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // QuantityBooked mirrors the four Quantity parts but is optional, so these columns
            // stay out of the key.
            Property(x => x.QuantityBooked46Shippable).HasColumnName(@"QuantityBooked.Shippable").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityBooked46Blocked).HasColumnName(@"QuantityBooked.Blocked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityBooked46Reserved).HasColumnName(@"QuantityBooked.Reserved").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.QuantityBooked46Announced).HasColumnName(@"QuantityBooked.Announced").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            // ArtikelKey and MerchantSku are the required product columns in the key.
            Property(x => x.WawiProduct46ArtikelKey).HasColumnName(@"WawiProduct.ArtikelKey").IsRequired().HasColumnType("int");
            // MerchantSku is capped at 100 characters rather than the 255 used elsewhere.
            Property(x => x.WawiProduct46MerchantSku).HasColumnName(@"WawiProduct.MerchantSku").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            // The product flags are nullable bits, so each can be true, false or absent.
            Property(x => x.WawiProduct46IsWarehouseActive).HasColumnName(@"WawiProduct.IsWarehouseActive").IsOptional().HasColumnType("bit");
            Property(x => x.WawiProduct46IsBatch).HasColumnName(@"WawiProduct.IsBatch").IsOptional().HasColumnType("bit");
            Property(x => x.WawiProduct46IsBestBefore).HasColumnName(@"WawiProduct.IsBestBefore").IsOptional().HasColumnType("bit");
            Property(x => x.WawiProduct46IsDivisible).HasColumnName(@"WawiProduct.IsDivisible").IsOptional().HasColumnType("bit");
            Property(x => x.WawiProduct46IsSerialNumber).HasColumnName(@"WawiProduct.IsSerialNumber").IsOptional().HasColumnType("bit");
            Property(x => x.WawiProduct46IsBillOfMaterials).HasColumnName(@"WawiProduct.IsBillOfMaterials").IsOptional().HasColumnType("bit");
            // NetRetailPrice uses the shared decimal(28, 14) precision and is a key member.
            Property(x => x.WawiProduct46NetRetailPrice).HasColumnName(@"WawiProduct.NetRetailPrice").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // The stock level and its two warehouse keys are required and included in the key.
            Property(x => x.WawiStockLevel46StockLevel).HasColumnName(@"WawiStockLevel.StockLevel").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.WawiStockLevel46WarenlagerKey).HasColumnName(@"WawiStockLevel.WarenlagerKey").IsRequired().HasColumnType("int");
            Property(x => x.WawiStockLevel46WarenlagerPlatzKey).HasColumnName(@"WawiStockLevel.WarenlagerPlatzKey").IsRequired().HasColumnType("int");
            // The inbound reference keys are all optional ints and are excluded from the key.
            Property(x => x.WawiInbound46LieferantenBestellungKey).HasColumnName(@"WawiInbound.LieferantenBestellungKey").IsOptional().HasColumnType("int");
            Property(x => x.WawiInbound46UmlagerungKey).HasColumnName(@"WawiInbound.UmlagerungKey").IsOptional().HasColumnType("int");
            Property(x => x.WawiInbound46BestellPosKey).HasColumnName(@"WawiInbound.BestellPosKey").IsOptional().HasColumnType("int");
            Property(x => x.WawiInbound46StreckenlagerWarenlagerPlatzKey).HasColumnName(@"WawiInbound.StreckenlagerWarenlagerPlatzKey").IsOptional().HasColumnType("int");
        }
    }
}
