/*
 * Entity linking one Amazon_Berichtsanfrage to a PlattformId; the parent lists these in
 * Amazon_BerichtsanfrageMarktplatzs.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BerichtsanfrageMarktplatz : EfBaseEntity
    {
        public int BerichtsanfrageMarktplatzId { get; set; }
        public int BerichtsanfrageId { get; set; }
        public int PlattformId { get; set; }
        public virtual Amazon_Berichtsanfrage Amazon_Berichtsanfrage { get; set; }
    }
}
