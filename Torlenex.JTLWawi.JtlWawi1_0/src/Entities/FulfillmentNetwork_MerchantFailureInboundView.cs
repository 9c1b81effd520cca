/*
 * Read shape for an inbound row: LieferantenBestellung and optional Umlagerung keys, warehouse,
 * change and retry state, and FirmaName. It has exactly the same properties and types as the
 * merchant inbound and merchant pending inbound views. The classes are unrelated, though, so a
 * value moves between them only by copying each property.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_MerchantFailureInboundView : EfBaseEntity
    {
        public int LieferantenBestellungId { get; set; }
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
        public byte? InboundStatus { get; set; }
        public int? LieferantenBestellungStatus { get; set; }
        public string ExternalInboundNumber { get; set; }
        public int LieferantId { get; set; }
        public string FirmaName { get; set; }
        public bool? LieferantenNameUebertragen { get; set; }
    }

}
