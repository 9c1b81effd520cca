/*
 * Pairs a PicklisteVorlageId with a HerstellerId, plus a Rowversion byte array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageHersteller : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int HerstellerId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
