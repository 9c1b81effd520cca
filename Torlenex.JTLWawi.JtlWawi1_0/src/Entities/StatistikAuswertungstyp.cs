/*
 * Entity row with an integer id, a Name, an optional byte Sort limited to 0–255, and a Rowversion
 * byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class StatistikAuswertungstyp : EfBaseEntity
    {
        public int StatistikAuswertungstypId { get; set; }
        public string Name { get; set; }
        public byte? Sort { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
