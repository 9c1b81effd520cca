/*
 * Holds one upload queue row on top of EfBaseEntity: document ids and numbers, the user, attempt
 * counters, a status byte, dates, optional progress timestamps and a message.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_IduUploadQueue : EfBaseEntity
    {
        public int IduUploadQueueId { get; set; }
        public System.Int32  BelegId { get; set; }
        public System.Byte  Belegtyp { get; set; }
        public System.String OrderId { get; set; }
        public System.String Belegnummer { get; set; }
        public System.Int32  UserId { get; set; }
        /// <summary>
        /// The two attempt counters and Status start at 0 through initializers, so a newly
        /// constructed row needs no extra setup before it is saved.
        /// </summary>
        public System.Int32  AusgabeVersuche { get; set; } = 0;
        public System.Int32  UploadVersuche { get; set; } = 0;
        public System.Byte  Status { get; set; } = 0;
        public System.DateTime  ErstelltUtc { get; set; }
        public System.DateTime  Belegdatum { get; set; }
        public System.DateTime? AusgabeGestartetUtc { get; set; }
        public System.DateTime? AusgabeBeendetUtc { get; set; }
        public System.DateTime? UploadErfolgtUtc { get; set; }
        public System.String Meldung { get; set; }

        public System.String Bezugsbelegnummer { get; set; }
    }
}
