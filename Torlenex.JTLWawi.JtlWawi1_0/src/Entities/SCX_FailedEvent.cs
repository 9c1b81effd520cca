/*
 * Entity recording an event by EventId, with its raw JSON, an ApiType and a Count. Count is a
 * byte, so its range is 0 to 255.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_FailedEvent : EfBaseEntity
    {
        public int FailedEventId { get; set; } // FailedEventId (primary key)
        public string EventId { get; set; } // EventId
        public string Json { get; set; } // JSON
        public byte ApiType { get; set; } // ApiType
        public byte Count { get; set; } // Count
    }
}
