/*
 * Ties an LhmId to a BenutzerId with a Zeitstempel that is not nullable, so it reads
 * DateTime.MinValue if never set.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteInBoxLock : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int LhmId { get; set; }
        public int BenutzerId { get; set; }
        public DateTime Zeitstempel { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
