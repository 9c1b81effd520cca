/*
 * Read shape for one pending stock row. It carries article, warehouse and place keys, quantities,
 * batch and split best-before parts, the fulfiller's timestamp and Guid change id, and optional
 * links to inbound, return and session rows.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_PendingStocksView : EfBaseEntity
{
    
    public int Pk { get; set; }
    public string Jfsku { get; set; }
    public string WarehouseId { get; set; }
    public int WarenlagerId { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? QuantityBlocked { get; set; }
    public string Note { get; set; }
    public string Batch { get; set; }
    /// <summary>
    /// The best-before date is held as three separate nullable ints, so any part can be null on its
    /// own, and the class does no date checks.
    /// </summary>
    public int? BestBefore46Day { get; set; }
    public int? BestBefore46Month { get; set; }
    public int? BestBefore46Year { get; set; }
    public DateTimeOffset FulfillerTimestamp { get; set; }
    public Guid FulfillerStockChangeId { get; set; }
    public int ArtikelId { get; set; }
    public int BenutzerId { get; set; }
    public int BuchungsartId { get; set; }
    public int WarenLagerPlatzId { get; set; }
    public int? LieferantenBestellungPosId { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }
    public string LieferscheinNr { get; set; }
    public string OwnerId { get; set; }
    public int? SessionId { get; set; }
    public int? WarenLagerEingangId { get; set; }
    public string InboundId { get; set; }
    public byte ChangeState { get; set; }
    public byte? Condition { get; set; }
    public int? RmRetourePosId { get; set; }
    public byte Blocked { get; set; }



}

}
