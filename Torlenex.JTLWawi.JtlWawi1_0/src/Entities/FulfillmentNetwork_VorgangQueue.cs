using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Join row linking a process to a queue entry.
    /// </summary>
    public class FulfillmentNetwork_VorgangQueue : EfBaseEntity
    {

        /// <summary>
        /// It allows one process to span several queue entries and one entry to serve several
        /// processes.
        /// </summary>
        public int VorgangQueueId { get; set; } // vorgangQueueId (Primary key)
        public int VorgangId { get; set; } // vorgangId
        public int QueueId { get; set; } // queueId

        // Foreign keys

        /// <summary>
        /// Parent FulfillmentNetwork_Queue pointed by [FulfillmentNetwork_VorgangQueue].([QueueId]) (FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Queue)
        /// </summary>
        public virtual FulfillmentNetwork_Queue FulfillmentNetwork_Queue { get; set; } // FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Queue

        /// <summary>
        /// Parent FulfillmentNetwork_Vorgang pointed by [FulfillmentNetwork_VorgangQueue].([VorgangId]) (FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Vorgang)
        /// </summary>
        public virtual FulfillmentNetwork_Vorgang FulfillmentNetwork_Vorgang { get; set; } // FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Vorgang

        /// <summary>
        /// Set VorgangId and QueueId, or both navigation properties, before saving so that the
        /// foreign keys resolve.
        /// </summary>
        public FulfillmentNetwork_VorgangQueue()
        {
        }
    }
}
