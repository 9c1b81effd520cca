/*
 * Maps a read model of pending merchant stock changes onto the database view
 * vMerchantPendingStockChanges for Entity Framework 6. A constructor picks the schema that
 * prefixes the view name, declares a composite key and then binds every entity property to a
 * dotted column with its SQL type, nullability, length or precision. Each property is named after
 * its column with the dots replaced, so the two lists stay one-to-one. Properties are grouped by
 * prefix: stock change identity and state, quantities and levels, inbound, outbound and shipping
 * references, booked quantities, and the linked product, stock level, inbound and return keys.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// Entity Framework builds this configuration when it is registered with the model builder; all
	/// mapping happens in the constructor, so nothing here runs per query.
	/// </summary>
	public class FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantPendingStockChangesView>
	{
		/// <summary>
		/// Chains to the schema constructor, so a parameterless registration maps to
		/// FulfillmentNetwork.vMerchantPendingStockChanges.
		/// </summary>
		public FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration() : this("FulfillmentNetwork") { }

		/// <summary>
		/// The schema argument lets the same mapping target a copy of the view under another schema
		/// name; it is only used to build the table name.
		/// </summary>
		public FulfillmentNetwork_MerchantPendingStockChangesViewConfiguration(string schema)
		{
			  // The schema and view name are joined with a dot, for example "FulfillmentNetwork"
			  // gives FulfillmentNetwork.vMerchantPendingStockChanges.
			  this.ToTable(schema + ".vMerchantPendingStockChanges");
			  // The key has 22 parts and is exactly the set of properties mapped below as
			  // required, so none of its parts may be null. Rows are told apart only by the whole
			  // combination: two rows equal in all 22 values resolve to one tracked entity.
			  this.HasKey(x => new {x.Pk, x.StockChangeId46WarehouseId, x.StockChangeId46Jfsku, x.StockChangeId46StockVersion, x.ProcessingState, x.Timestamp, x.ChangeType, x.Quantity46Shippable, x.Quantity46Blocked, x.Quantity46Reserved, x.Quantity46Announced, x.Level46Shippable, x.Level46Blocked, x.Level46Reserved, x.Level46Announced, x.WawiProduct46ArtikelKey, x.WawiProduct46MerchantSku, x.WawiProduct46NetRetailPrice, x.WawiStockLevel46StockLevel, x.WawiStockLevel46StockLevelBlocked, x.WawiStockLevel46WarenlagerKey, x.WawiStockLevel46WarenlagerPlatzKey});

  // The column names are verbatim strings and must match the view's dotted names exactly; renaming
  // a column in the view without changing it here breaks materialization.
  this.Property(x => x.Pk).HasColumnName(@"Pk").IsRequired().HasColumnType("int");
  this.Property(x => x.StockChangeId46WarehouseId).HasColumnName(@"StockChangeId.WarehouseId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.StockChangeId46Jfsku).HasColumnName(@"StockChangeId.Jfsku").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.StockChangeId46StockVersion).HasColumnName(@"StockChangeId.StockVersion").IsRequired().HasColumnType("int");
  // ProcessedAt is optional and outside the key, so a null value does not affect how rows are
  // identified.
  this.Property(x => x.ProcessedAt).HasColumnName(@"ProcessedAt").IsOptional().HasColumnType("datetimeoffset");
  this.Property(x => x.ProcessingState).HasColumnName(@"ProcessingState").IsRequired().HasColumnType("tinyint");
  this.Property(x => x.Timestamp).HasColumnName(@"Timestamp").IsRequired().HasColumnType("datetimeoffset");
  this.Property(x => x.ChangeType).HasColumnName(@"ChangeType").IsRequired().HasColumnType("tinyint");
  // Note is the only nvarchar here without a maximum length.
  this.Property(x => x.Note).HasColumnName(@"Note").IsOptional().HasColumnType("nvarchar");
  this.Property(x => x.Batch).HasColumnName(@"Batch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.BestBefore).HasColumnName(@"BestBefore").IsOptional().HasColumnType("datetimeoffset");
  // decimal(25, 13) allows 12 digits before the point and 13 after, for example
  // 123456789012.1234567890123.
  this.Property(x => x.Quantity46Shippable).HasColumnName(@"Quantity.Shippable").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Quantity46Blocked).HasColumnName(@"Quantity.Blocked").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Quantity46Reserved).HasColumnName(@"Quantity.Reserved").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Quantity46Announced).HasColumnName(@"Quantity.Announced").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Level46Shippable).HasColumnName(@"Level.Shippable").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Level46Blocked).HasColumnName(@"Level.Blocked").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Level46Reserved).HasColumnName(@"Level.Reserved").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  this.Property(x => x.Level46Announced).HasColumnName(@"Level.Announced").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  // The inbound, outbound and shipping notification references are all optional, so a change row
  // may carry any or none of them.
  this.Property(x => x.InboundItem46Number).HasColumnName(@"InboundItem.Number").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.InboundItem46ItemId).HasColumnName(@"InboundItem.ItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.OutboundItem46Number).HasColumnName(@"OutboundItem.Number").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.OutboundItem46ItemId).HasColumnName(@"OutboundItem.ItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.OutboundShippingNotification46Number).HasColumnName(@"OutboundShippingNotification.Number").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  this.Property(x => x.OutboundShippingNotification46ItemId).HasColumnName(@"OutboundShippingNotification.ItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
  // Booked quantities use decimal(28, 14), which allows 14 integer digits, wider than the 12 of
  // Quantity and Level, and they are nullable.
  this.Property(x => x.QuantityBooked46Shippable).HasColumnName(@"QuantityBooked.Shippable").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
  this.Property(x => x.QuantityBooked46Blocked).HasColumnName(@"QuantityBooked.Blocked").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
  this.Property(x => x.QuantityBooked46Reserved).HasColumnName(@"QuantityBooked.Reserved").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
  this.Property(x => x.QuantityBooked46Announced).HasColumnName(@"QuantityBooked.Announced").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
  // ArtikelKey and MerchantSku are required key parts; MerchantSku is limited to 100 characters,
  // unlike the 255 of the stock change strings.
  this.Property(x => x.WawiProduct46ArtikelKey).HasColumnName(@"WawiProduct.ArtikelKey").IsRequired().HasColumnType("int");
  this.Property(x => x.WawiProduct46MerchantSku).HasColumnName(@"WawiProduct.MerchantSku").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
  // The product flags are nullable bits, so they map to values that can be true, false or absent.
  this.Property(x => x.WawiProduct46IsWarehouseActive).HasColumnName(@"WawiProduct.IsWarehouseActive").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46IsBatch).HasColumnName(@"WawiProduct.IsBatch").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46IsBestBefore).HasColumnName(@"WawiProduct.IsBestBefore").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46IsDivisible).HasColumnName(@"WawiProduct.IsDivisible").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46IsSerialNumber).HasColumnName(@"WawiProduct.IsSerialNumber").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46IsBillOfMaterials).HasColumnName(@"WawiProduct.IsBillOfMaterials").IsOptional().HasColumnType("bit");
  this.Property(x => x.WawiProduct46NetRetailPrice).HasColumnName(@"WawiProduct.NetRetailPrice").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  // decimal(38, 13) leaves 25 integer digits, the widest range in this mapping.
  this.Property(x => x.WawiStockLevel46StockLevel).HasColumnName(@"WawiStockLevel.StockLevel").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
  this.Property(x => x.WawiStockLevel46StockLevelBlocked).HasColumnName(@"WawiStockLevel.StockLevelBlocked").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
  this.Property(x => x.WawiStockLevel46WarenlagerKey).HasColumnName(@"WawiStockLevel.WarenlagerKey").IsRequired().HasColumnType("int");
  this.Property(x => x.WawiStockLevel46WarenlagerPlatzKey).HasColumnName(@"WawiStockLevel.WarenlagerPlatzKey").IsRequired().HasColumnType("int");
  // The blocked storage place key is optional, while WarenlagerKey and WarenlagerPlatzKey above
  // are required key parts.
  this.Property(x => x.WawiStockLevel46WarenlagerPlatzBlockedKey).HasColumnName(@"WawiStockLevel.WarenlagerPlatzBlockedKey").IsOptional().HasColumnType("int");
  // The inbound keys are all optional ints and take no part in the key.
  this.Property(x => x.WawiInbound46LieferantenBestellungKey).HasColumnName(@"WawiInbound.LieferantenBestellungKey").IsOptional().HasColumnType("int");
  this.Property(x => x.WawiInbound46UmlagerungKey).HasColumnName(@"WawiInbound.UmlagerungKey").IsOptional().HasColumnType("int");
  this.Property(x => x.WawiInbound46BestellPosKey).HasColumnName(@"WawiInbound.BestellPosKey").IsOptional().HasColumnType("int");
  this.Property(x => x.WawiInbound46StreckenlagerWarenlagerPlatzKey).HasColumnName(@"WawiInbound.StreckenlagerWarenlagerPlatzKey").IsOptional().HasColumnType("int");
  // Both return keys are optional and close the mapping; any view column not listed here is left
  // to convention.
  this.Property(x => x.WawiReturn46RetourePosKey).HasColumnName(@"WawiReturn.RetourePosKey").IsOptional().HasColumnType("int");
  this.Property(x => x.WawiReturn46RetoureKey).HasColumnName(@"WawiReturn.RetoureKey").IsOptional().HasColumnType("int");

		}
	}
}
