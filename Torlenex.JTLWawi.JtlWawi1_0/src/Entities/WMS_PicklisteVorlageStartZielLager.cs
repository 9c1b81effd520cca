/*
 * Links a PicklisteVorlageId to a WarenlagerId, with separate StartLagerAktiv and ZiellagerAktiv
 * flags, so one row can mark either role or both.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageStartZielLager : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int WarenlagerId { get; set; }
        public bool StartLagerAktiv { get; set; }
        public bool ZiellagerAktiv { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
