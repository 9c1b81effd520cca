/*
 * Has the same shape as the global ranking but adds a byte Zeitraum. It also makes Von a required
 * DateTime, where the global row keeps it nullable.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferantenRankingZeitraum : EfBaseEntity
    {
        public int LieferantId { get; set; }
        public byte Zeitraum { get; set; }
        public DateTime Von { get; set; }
        public byte Type { get; set; }
        public int Rang { get; set; }
        public int? RangMax { get; set; }
        public decimal AnteilProzent { get; set; }
        public decimal Pauschal { get; set; }
        public DateTime? Stand { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
