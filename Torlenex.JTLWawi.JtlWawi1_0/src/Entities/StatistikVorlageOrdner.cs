/*
 * Entity row for a named folder with a non-nullable parent id, an optional byte Intern and a
 * Rowversion byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikVorlageOrdner : EfBaseEntity
    {
        public int StatistikVorlageOrdnerId { get; set; }
        public int StatistikVorlageOrdnerParentId { get; set; }
        public string Name { get; set; }
        public byte? Intern { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
