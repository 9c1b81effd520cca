/*
 * Statistic row per BestellungId with start and end times, three nullable counts, and Sekunden and
 * MilliSec ints. Its columns match ResultSetModel5 of
 * WMS_SpHoleDailyWmsTestServerAuswertungReturnModel without the prefixes, and every value field is
 * nullable.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_StatistikEazyShipping : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public DateTime? TimeStamp { get; set; }
        public int? BestellungId { get; set; }
        public DateTime? StartZeit { get; set; }
        public DateTime? EndZeit { get; set; }
        public int? AnzahlWmsPackItem { get; set; }
        public int? AnzahlWmsPackItemData { get; set; }
        public int? AnzahlWarenlagerAusgaenge { get; set; }
        public int? Sekunden { get; set; }
        public int? MilliSec { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
