/*
 * Stores one error log entry: the machine name, the creation time, whether a worker wrote it, a
 * numeric error ID and the message.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Errorlog : EfBaseEntity
    {
        public int ErrorlogId { get; set; } // ErrorlogID (Primary key)
        public string Rechnername { get; set; } // cRechnername
        /// <summary>
        /// The name says Utc, but a DateTime value carries no offset, so whoever sets it must
        /// supply a UTC time.
        /// </summary>
        public DateTime ErstelltUtc { get; set; } // dErstelltUtc
        public bool IstWorker { get; set; } // bistWorker
        public long FehlerId { get; set; } // nFehlerID
        public string Meldung { get; set; } // cMeldung
    }
}
