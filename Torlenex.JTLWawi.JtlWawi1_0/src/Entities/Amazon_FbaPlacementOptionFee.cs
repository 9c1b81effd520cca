/*
 * One fee row of a placement option, linked by FbaPlacementOptionId; Amount is nullable, so sums
 * over fees must skip or default null values.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPlacementOptionFee : EfBaseEntity
    {
        public int FbaPlacementOptionFeeId { get; set; }
        public int FbaPlacementOptionId { get; set; }
        public string Currency { get; set; }
        public decimal? Amount { get; set; }
        public string Description { get; set; }
        public virtual Amazon_FbaPlacementOption Amazon_FbaPlacementOption { get; set; }
    }
}
