/*
 * Pairs a PicklisteVorlageId with a VorgangsstatusId and a Rowversion byte array, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageVorgangsstatu : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int VorgangsstatusId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
