/*
 * Entity pairing an EventId with a byte Count, which the constructor sets to 0 and which can hold
 * values from 0 to 255.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_MissedAcknowledge : EfBaseEntity
    {
        public int MissedAcknowledgeId { get; set; } // MissedAcknowledgeId (primary key)
        public string EventId { get; set; } // EventId
        public byte Count { get; set; } // Count

        public SCX_MissedAcknowledge()
        {
            Count = 0;
        }
    }
}
