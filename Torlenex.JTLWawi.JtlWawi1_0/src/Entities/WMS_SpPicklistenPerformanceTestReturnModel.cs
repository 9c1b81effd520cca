/*
 * Result row with cName, kPicklisteVorlage, start and end times, nAnzahlAuftraege, and Sekunden
 * and MilliSec ints, every field nullable.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpPicklistenPerformanceTestReturnModel
    {
        public string cName { get; set; }
        public int? kPicklisteVorlage { get; set; }
        public DateTime? dStartZeit { get; set; }
        public DateTime? dEndZeit { get; set; }
        public int? nAnzahlAuftraege { get; set; }
        public int? Sekunden { get; set; }
        public int? MilliSec { get; set; }
    }
}
