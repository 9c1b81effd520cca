/*
 * Maps a settlement amount type and description to an optional byte cost type.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_SettlementPosKostentypen : EfBaseEntity
    {
        public System.String AmountType { get; set; }
        public System.String AmountDescription { get; set; }
        public System.Byte? Kostentyp { get; set; }
    }
}
