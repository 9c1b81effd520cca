/*
 * Entity tying an AuftragId and AuftragPositionId to an OutboundItemId string and decimal
 * Quantity; both times are nullable, so even CreatedAt may be unset.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_OutboundItemRef : EfBaseEntity
    {

        public int OutboundItemRefId { get; set; }
        public int AuftragId { get; set; }
        public int AuftragPositionId { get; set; }
        public string OutboundItemId { get; set; }
        public decimal Quantity { get; set; }
        public DateTimeOffset? CreatedAt { get; set; }
        public DateTimeOffset? UpdatedAt { get; set; }


        public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; }



    }

}
