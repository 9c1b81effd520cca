/*
 * Read shape for a pending inbound with the same properties as the other inbound views.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantPendingInboundView : EfBaseEntity
{

     public int LieferantenBestellungId { get; set; }
     /// <summary>
     /// Nullable, so a row may carry only a LieferantenBestellungId and no Umlagerung key.
     /// </summary>
     public int? UmlagerungId { get; set; }
     public string MerchantInboundNumber { get; set; }
     public byte[] Rowversion { get; set; }
    public string WarehouseId { get; set; }
    public string WarehouseName { get; set; }
    public bool? IsLieferantenBestellung { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }
    public byte? ChangeType { get; set; }
    public byte? ChangeState { get; set; }
    public int? RetryAttempts { get; set; }
    public string InboundId { get; set; }
    /// <summary>
    /// Nullable byte here but non-nullable in the inbound ref entity, so copying into that entity
    /// needs a default for null.
    /// </summary>
    public byte? InboundStatus { get; set; }
    public int? LieferantenBestellungStatus { get; set; }
    public string ExternalInboundNumber { get; set; }
    public int LieferantId { get; set; }
    public string FirmaName { get; set; }
    public bool? LieferantenNameUebertragen { get; set; }
    }

}
