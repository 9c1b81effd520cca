/*
 * Combines AuftragId, AuftragsNr, FarbeId, VersandArtId and three Lager ids with every scalar
 * member of Amazon_FbaInbound, under the same names and types.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundDataView : EfBaseEntity
    {
        public int AuftragId { get; set; }
        public int? FarbeId { get; set; }
        public string AuftragsNr { get; set; }
        public int? VersandArtId { get; set; }
        /// <summary>
        /// Non-nullable like on Amazon_FbaInbound, whereas the three Lager ids below may be null.
        /// </summary>
        public int UmlagerungId { get; set; }
        public int? QuellLagerId { get; set; }
        public int? ZielLagerId { get; set; }
        public int? StreckenLagerId { get; set; }
        public int FbaInboundId { get; set; }
        public int UserId { get; set; }
        public int PlattformId { get; set; }
        public byte ShippingServiceProvider { get; set; }
        public string PlanId { get; set; }
        public bool UseGlobalPackagingDetails { get; set; }
    }
}
