/*
 * Statistic row with Name, PicklisteVorlageId, start and end times, AnzahlAuftraege, and Sekunden
 * and MilliSec ints. It mirrors ResultSetModel2 of the daily evaluation model without the
 * prefixes.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_StatistikPicklisten : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public DateTime? TimeStamp { get; set; }
        public string Name { get; set; }
        public int? PicklisteVorlageId { get; set; }
        public DateTime? StartZeit { get; set; }
        public DateTime? EndZeit { get; set; }
        public int? AnzahlAuftraege { get; set; }
        public int? Sekunden { get; set; }
        public int? MilliSec { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
