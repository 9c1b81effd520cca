/*
 * Pairs a PicklisteVorlageId with an AuftragId; IsTeillieferung is a nullable byte rather than a
 * bool, so null differs from 0.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageAuftraege : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int AuftragId { get; set; }
        public byte[] Rowversion { get; set; }
        public Nullable<Byte> IsTeillieferung { get; set; }
    }
}
