/*
 * Holds one row per PicklistenVorlageId with a nullable Anzahl, so null differs from 0, an
 * InBerechnung flag, and a non-nullable Zeitstempel that defaults to DateTime.MinValue.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklistenVorschauSyncro : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklistenVorschauSyncroId { get; set; }
        public int PicklistenVorlageId { get; set; }
        public int? Anzahl { get; set; }
        public bool InBerechnung { get; set; }
        public DateTime Zeitstempel { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
