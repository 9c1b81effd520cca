/*
 * A log row holding a timestamp, a message and a stack trace as text, plus a Rowversion byte
 * array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_TrackingLog
    public class Shipping_TrackingLog: Ef.EfBaseEntity
    {
        public int TrackingLogId { get; set; } // kTrackingLog (Primary key)
        public System.DateTime DateTime { get; set; } // dDateTime
        public string Message { get; set; } // cMessage
        public string StackTrace { get; set; } // cStackTrace
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
