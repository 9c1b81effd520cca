/*
 * Pairs a PicklisteVorlageId with a LabelId, plus a Rowversion byte array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageArtikelLabel : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public int LabelId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
