/*
 * Pairs a PicklisteVorlageId with a BenutzerId, plus a Rowversion byte array, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteBenutzerSichtbarkeit : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int BenutzerId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
