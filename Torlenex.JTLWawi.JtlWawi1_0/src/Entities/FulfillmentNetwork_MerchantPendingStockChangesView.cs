/*
 * Read shape for one pending stock change combined with article, stock-level, inbound and return
 * keys. Its stock change part lines up with the merchant stock change entity under prefixed names.
 * It has Pk in place of that entity's id and no ReturnId or ReturnItemId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantPendingStockChangesView : EfBaseEntity
{
   

    public int Pk { get; set; }
    public string StockChangeId46WarehouseId { get; set; }
    public string StockChangeId46Jfsku { get; set; }
    public int StockChangeId46StockVersion { get; set; }
    public DateTimeOffset? ProcessedAt { get; set; }
    /// <summary>
    /// ProcessedAt is nullable while ProcessingState is a required byte, so a row can have a state
    /// but no processed time.
    /// </summary>
    public byte ProcessingState { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public byte ChangeType { get; set; }
    public string Note { get; set; }
    public string Batch { get; set; }
    public DateTimeOffset? BestBefore { get; set; }
    /// <summary>
    /// The Quantity and Level values are non-nullable decimals, so they always hold a number,
    /// defaulting to 0 when unset.
    /// </summary>
    public decimal Quantity46Shippable { get; set; }
    public decimal Quantity46Blocked { get; set; }
    public decimal Quantity46Reserved { get; set; }
    public decimal Quantity46Announced { get; set; }
    public decimal Level46Shippable { get; set; }
    public decimal Level46Blocked { get; set; }
    public decimal Level46Reserved { get; set; }
    public decimal Level46Announced { get; set; }
    public string InboundItem46Number { get; set; }
    public string InboundItem46ItemId { get; set; }
    public string OutboundItem46Number { get; set; }
    public string OutboundItem46ItemId { get; set; }
    public string OutboundShippingNotification46Number { get; set; }
    public string OutboundShippingNotification46ItemId { get; set; }
    /// <summary>
    /// The booked quantities are nullable, unlike the other quantities, so null can be told apart
    /// from a booked 0.
    /// </summary>
    public decimal? QuantityBooked46Shippable { get; set; }
    public decimal? QuantityBooked46Blocked { get; set; }
    public decimal? QuantityBooked46Reserved { get; set; }
    public decimal? QuantityBooked46Announced { get; set; }
    public int WawiProduct46ArtikelKey { get; set; }
    public string WawiProduct46MerchantSku { get; set; }
    /// <summary>
    /// These product flags are bool?, so each may be null as well as true or false; handle null
    /// explicitly rather than treating it as false.
    /// </summary>
    public bool? WawiProduct46IsWarehouseActive { get; set; }
    public bool? WawiProduct46IsBatch { get; set; }
    public bool? WawiProduct46IsBestBefore { get; set; }
    public bool? WawiProduct46IsDivisible { get; set; }
    public bool? WawiProduct46IsSerialNumber { get; set; }
    public bool? WawiProduct46IsBillOfMaterials { get; set; }
    public decimal WawiProduct46NetRetailPrice { get; set; }
    public decimal WawiStockLevel46StockLevel { get; set; }
    public decimal WawiStockLevel46StockLevelBlocked { get; set; }
    public int WawiStockLevel46WarenlagerKey { get; set; }
    public int WawiStockLevel46WarenlagerPlatzKey { get; set; }
    /// <summary>
    /// Only the blocked place key and the inbound and return keys below are nullable, so a row may
    /// carry none of them; the article, stock level and warehouse keys above are required ints.
    /// </summary>
    public int? WawiStockLevel46WarenlagerPlatzBlockedKey { get; set; }
    public int? WawiInbound46LieferantenBestellungKey { get; set; }
    public int? WawiInbound46UmlagerungKey { get; set; }
    public int? WawiInbound46BestellPosKey { get; set; }
    public int? WawiInbound46StreckenlagerWarenlagerPlatzKey { get; set; }
    public int? WawiReturn46RetourePosKey { get; set; }
    public int? WawiReturn46RetoureKey { get; set; }

}

}
