/*
 * Entity for one merchant stock change. It carries the warehouse, Jfsku and StockVersion,
 * processing state and time, change type, batch and best-before data, quantity and level figures,
 * and links to inbound, outbound, shipping notification and return items.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantStockChange : EfBaseEntity
{
    public int MerchantStockChangeId { get; set; }
    public DateTimeOffset? ProcessedAt { get; set; }
    /// <summary>
    /// ProcessedAt stays null until set, while ProcessingState is a required byte that starts at 0.
    /// </summary>
    public byte ProcessingState { get; set; }
    public string WarehouseId { get; set; }
    public string Jfsku { get; set; }
    public int StockVersion { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public byte ChangeType { get; set; }
    public string Note { get; set; }
    public string Batch { get; set; }
    public DateTimeOffset? BestBefore { get; set; }
    public decimal QuantityShippable { get; set; }
    public decimal QuantityBlocked { get; set; }
    public decimal QuantityReserved { get; set; }
    public decimal QuantityAnnounced { get; set; }
    public decimal LevelShippable { get; set; }
    public decimal LevelBlocked { get; set; }
    public decimal LevelReserved { get; set; }
    public decimal LevelAnnounced { get; set; }
    public string InboundNumber { get; set; }
    public string InboundItemId { get; set; }
    public string OutboundNumber { get; set; }
    public string OutboundItemId { get; set; }
    public string OutboundShippingNotificationId { get; set; }
    public string OutboundShippingNotificationItemId { get; set; }
    /// <summary>
    /// Booked quantities are nullable, unlike the required quantity and level decimals above, so
    /// null can be told apart from a booked 0.
    /// </summary>
    public decimal? QuantityShippableBooked { get; set; }
    public decimal? QuantityBlockedBooked { get; set; }
    public decimal? QuantityReservedBooked { get; set; }
    public decimal? QuantityAnnouncedBooked { get; set; }
    public string ReturnId { get; set; }
    public string ReturnItemId { get; set; }


}

}
