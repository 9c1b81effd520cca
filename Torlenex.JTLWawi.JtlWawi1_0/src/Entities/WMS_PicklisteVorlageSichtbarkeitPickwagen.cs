/*
 * Pairs a PicklisteVorlageId with a PickwagenId and a Rowversion byte array, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageSichtbarkeitPickwagen : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int PickwagenId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
