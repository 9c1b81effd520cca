/*
 * Pairs a PicklisteVorlageId with a VersandBoxId and a Rowversion byte array, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageSichtbarkeitVersandBox : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int VersandBoxId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
