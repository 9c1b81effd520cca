/*
 * Entity tying a BestellungId and an optional FulfillmentAuftragId to an OutboundId. It holds the
 * owner, warehouse, note, change state, RowVersion, ObjectVersion, and navigations to the
 * FulfillmentAuftrag and Verkauf_Auftrag objects.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_OutboundRef : EfBaseEntity
    {
        public int OutboundRefId { get; set; }
        public int? FulfillmentAuftragId { get; set; }
        public int BestellungId { get; set; }
        public byte Type { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset? UpdatedAt { get; set; }
        public string OwnerId { get; set; }
        public string OutboundId { get; set; }
        public string Note { get; set; }
        public byte? ChangeState { get; set; }
        public byte[] RowVersion { get; set; }
        public string WarehouseId { get; set; }
        /// <summary>
        /// ObjectVersion is a nullable DateTimeOffset, not a byte array like RowVersion.
        /// </summary>
        public DateTimeOffset? ObjectVersion { get; set; }


        public virtual FulfillmentAuftrag FulfillmentAuftrag { get; set; }
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }

    }

}
