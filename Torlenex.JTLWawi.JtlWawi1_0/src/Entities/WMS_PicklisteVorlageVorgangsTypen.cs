/*
 * Pairs a PicklisteVorlageId with one VorgangsTyp int and a Rowversion byte array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageVorgangsTypen : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int VorgangsTyp { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
