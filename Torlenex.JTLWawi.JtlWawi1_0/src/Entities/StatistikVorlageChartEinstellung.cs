/*
 * Entity row storing one Name/Value string pair for a StatistikVorlageId, with an optional Sort
 * and a Rowversion byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikVorlageChartEinstellung : EfBaseEntity
    {
        public int StatistikVorlageId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int? Sort { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
