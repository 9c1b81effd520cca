/*
 * Status row for the same MandantId, Abgleichstyp and ZielId triple as Worker_Setup, with an int
 * Status, a ProgressText and a required ZeitstempelUtc.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Worker_Status : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MandantId { get; set; }
        public byte Abgleichstyp { get; set; }
        public int ZielId { get; set; }
        public DateTime ZeitstempelUtc { get; set; }
        public int Status { get; set; }
        public string ProgressText { get; set; }
    }
}
