/*
 * Maps a worker log row with a message, a date and a long ErrorId; its key property is named
 * WorkerlogId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Worklog : EfBaseEntity
    {
        public Worklog()
        {
        }

        public int WorkerlogId { get; set; }
        public string Message { get; set; }
        public long ErrorId { get; set; }
        public System.DateTime Date { get; set; }
    }
}
