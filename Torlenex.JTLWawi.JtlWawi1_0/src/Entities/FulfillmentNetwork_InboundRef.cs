/*
 * Entity tying an InboundId string, its status, retry count and change state to a SupplierOrder,
 * with a creation time and an optional update time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_InboundRef:EfBaseEntity
    {

        public int InboundRefId { get; set; }
        public int LieferantenBestellungId { get; set; }
        public byte Type { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset? UpdatedAt { get; set; }
        public string OwnerId { get; set; }
        public string InboundId { get; set; }
        public byte? ChangeState { get; set; }
        /// <summary>
        /// Non-nullable here, while the inbound views expose RetryAttempts as int?, so copying from
        /// a view needs a fallback for null.
        /// </summary>
        public int RetryAttempts { get; set; }
        public byte[] RowVersion { get; set; }
        public byte InboundStatus { get; set; }

        public virtual SupplierOrder SupplierOrder { get; set; }

        public FulfillmentNetwork_InboundRef()
        {
            InboundStatus = 0;
        }
    }

}
