/*
 * Maps an AmountType and AmountDescription pair to an optional Kostentyp byte on EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_SettlementPosKostentypen : EfBaseEntity
    {
        public string AmountType { get; set; }
        public string AmountDescription { get; set; }
        public byte? Kostentyp { get; set; }
    }
}
