/*
 * Read shape for an inbound row with the same property set as the failure and pending inbound
 * views. Most state fields are nullable, so a row may lack ChangeType, ChangeState, RetryAttempts
 * or InboundStatus.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_MerchantInboundView : EfBaseEntity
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
        /// <summary>
        /// Nullable bool here, whereas the warehouse ref entity stores LieferantenNameUebertragen
        /// as a byte, so values must be converted between the two.
        /// </summary>
        public bool? LieferantenNameUebertragen { get; set; }
    }
}
