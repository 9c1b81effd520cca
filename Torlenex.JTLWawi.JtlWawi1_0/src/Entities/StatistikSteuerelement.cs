/*
 * Entity row holding a Name/Value string pair for a StatistikVorlageId, plus a Rowversion byte
 * array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikSteuerelement : EfBaseEntity
    {
        public int StatistikVorlageId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
