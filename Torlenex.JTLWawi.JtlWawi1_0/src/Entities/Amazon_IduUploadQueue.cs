/*
 * Upload queue row on EfBaseEntity holding document ids and numbers, the user, attempt counters, a
 * status byte, dates, optional progress timestamps, a message, a Bezugsbelegnummer and a
 * Herkunftstyp byte.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_IduUploadQueue : EfBaseEntity
    {
        public int IduUploadQueueId { get; set; }
        public int BelegId { get; set; }
        public byte Belegtyp { get; set; }
        public string OrderId { get; set; }
        public string Belegnummer { get; set; }
        public int UserId { get; set; }
        public int AusgabeVersuche { get; set; }
        public int UploadVersuche { get; set; }
        public byte Status { get; set; }
        public DateTime ErstelltUtc { get; set; }
        public DateTime Belegdatum { get; set; }
        public DateTime? AusgabeGestartetUtc { get; set; }
        public DateTime? AusgabeBeendetUtc { get; set; }
        public DateTime? UploadErfolgtUtc { get; set; }
        public string Meldung { get; set; }
        public string Bezugsbelegnummer { get; set; }
        public byte Herkunftstyp { get; set; }

        /// <summary>
        /// The constructor sets both attempt counters and Status to 0, which equals the int and
        /// byte defaults anyway, so a new row starts with no attempts recorded.
        /// </summary>
        public Amazon_IduUploadQueue()
        {
            AusgabeVersuche = 0;
            UploadVersuche = 0;
            Status = 0;
        }
    }
}
