/*
 * Row holder linking a long MessageId and an AmazonBestellungPosId to an optional
 * RechnungPositionId, with a byte Typ.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AmazonbestellpositionVcsZuordnung : EfBaseEntity
    {
        public long MessageId { get; set; }
        public int AmazonBestellungPosId { get; set; }
        public byte Typ { get; set; }
        public int? RechnungPositionId { get; set; }
    }
}
