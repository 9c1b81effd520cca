/*
 * One fee row of a prep instruction: currency, amount and description, linked back through
 * FbaPackingOptionPrepInstructionId and the matching navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingOptionPrepFee : EfBaseEntity
    {
        public int FbaPackingOptionPrepFeeId { get; set; }
        public int FbaPackingOptionPrepInstructionId { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public virtual Amazon_FbaPackingOptionPrepInstruction Amazon_FbaPackingOptionPrepInstruction { get; set; }
    }
}
