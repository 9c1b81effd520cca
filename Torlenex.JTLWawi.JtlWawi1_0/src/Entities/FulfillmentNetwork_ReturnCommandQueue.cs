/*
 * Represents one row of a command queue for returns, tied to a return both by the numeric
 * RmRetoureId and by the string ReturnId; the class only carries values and has no behaviour.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnCommandQueue : EfBaseEntity
    {

        public int ReturnCommandQueueId { get; set; } // returnCommandQueueId (Primary key)
        public System.DateTimeOffset ModificationDate { get; set; } // modificationDate
        public System.DateTimeOffset CreatedAt { get; set; } // createdAt
        /// <summary>
        /// ProcessedAt is the only nullable timestamp, so a row can exist with no processing time
        /// recorded.
        /// </summary>
        public System.DateTimeOffset? ProcessedAt { get; set; } // processedAt (length: 7)
        public string SessionId { get; set; } // sessionId (length: 36)
        public string RequestId { get; set; } // requestId (length: 36)
        /// <summary>
        /// Type, State, Role, Target and Event are raw bytes; the class attaches no meaning to
        /// their values.
        /// </summary>
        public byte Type { get; set; } // type
        public byte State { get; set; } // state
        public byte Role { get; set; } // role
        public byte Target { get; set; } // target
        public byte Event { get; set; } // event
        public string Data { get; set; } // data
        /// <summary>
        /// ErrorMessage may hold up to 8000 characters and DataType up to 1000, as the column
        /// comments note.
        /// </summary>
        public string ErrorMessage { get; set; } // error_message (length: 8000)
        public int Priority { get; set; } // priority
        public string DataType { get; set; } // dataType (length: 1000)
        public int RmRetoureId { get; set; } // RmRetoureId
        public string ReturnId { get; set; } // returnId (length: 500)

        public FulfillmentNetwork_ReturnCommandQueue()
        {
        }
    }
}
