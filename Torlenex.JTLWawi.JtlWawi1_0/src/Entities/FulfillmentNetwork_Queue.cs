using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // eazFbaQueue
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentNetwork_Queue : EfBaseEntity
    {
        public int QueueId { get; set; } // queueId (Primary key)
        public System.DateTimeOffset ModificationDate { get; set; } // modificationDate
        public System.DateTimeOffset CreatedAt { get; set; } // createdAt
        public System.DateTimeOffset? ProcessedAt { get; set; } // processedAt (length: 7)
        public string SessionId { get; set; } // sessionId (length: 36)
        public string RequestId { get; set; } // requestId (length: 36)
        public byte Type { get; set; } // type
        public byte State { get; set; } // state
        public byte Role { get; set; } // role
        public byte Target { get; set; } // target
        public byte Event { get; set; } // event
        public string Data { get; set; } // data
        public string ErrorMessage { get; set; } // error_message
        public int Priority { get; set; } // priority
        public string Owner { get; set; } // owner (length: 50)
        public string FfnId { get; set; } // ffnId (length: 50)

        // Reverse navigation

        /// <summary>
        /// Child FulfillmentNetwork_VorgangQueues where [FulfillmentNetwork_VorgangQueue].[queueId] point to this entity (FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Queue)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; }

        public FulfillmentNetwork_Queue()
        {
            FulfillmentNetwork_VorgangQueues = new System.Collections.Generic.HashSet<FulfillmentNetwork_VorgangQueue>();
        }
    }

}
