/*
 * Log row for position interval settings: BenutzerLogId, Log and ActionLog, plus the same scalar
 * fields as Verkauf_AuftragPositionIntervall, with no navigation.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionIntervallLog : EfBaseEntity
    {
        public int AuftragPositionIntervallLogId { get; set; }
        public int? BenutzerLogId { get; set; }
        public DateTime Log { get; set; }
        public int ActionLog { get; set; }
        public int AuftragPositionId { get; set; }
        public int AuftragId { get; set; }
        public int Typ { get; set; }
        public int? Intervall { get; set; }
        public int? IntervallTyp { get; set; }
        public DateTime? Startdatum { get; set; }
        public DateTime? Enddatum { get; set; }
        public DateTime? NextFaelligkeit { get; set; }
        public byte[] Rowversion { get; set; }
        public int VorlaufTage { get; set; }

        public Verkauf_AuftragPositionIntervallLog()
        {
            // Uses the same starting value of 1 as Verkauf_AuftragPositionIntervall, so a log row
            // built without copying VorlaufTage still matches a fresh interval row.
            this.VorlaufTage = 1;
        }
    }
}
