/*
 * Log message per MandantId, Abgleichstyp and ZielId at a required ZeitstempelUtc; Abgleichstyp is
 * a byte from 0 to 255.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Worker_Errorlog : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MandantId { get; set; }
        public byte Abgleichstyp { get; set; }
        public int ZielId { get; set; }
        public DateTime ZeitstempelUtc { get; set; }
        public string Meldung { get; set; }
    }
}
