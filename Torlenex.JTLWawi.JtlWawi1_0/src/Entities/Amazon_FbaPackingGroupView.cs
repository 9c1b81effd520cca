/*
 * Describes one packing group of a packing option, with a nullable long Nummer, the string
 * PackingGroupId and a nullable TotalSkUs count.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingGroupView : EfBaseEntity
    {
        public long? Nummer { get; set; }
        public int FbaPackingOptionPackingGroupId { get; set; }
        public int FbaPackingOptionId { get; set; }
        /// <summary>
        /// Nullable here, while FbaPackingOptionId is not.
        /// </summary>
        public int? FbaInboundId { get; set; }
        public string PackingGroupId { get; set; }
        public int? TotalSkUs { get; set; }
    }
}
