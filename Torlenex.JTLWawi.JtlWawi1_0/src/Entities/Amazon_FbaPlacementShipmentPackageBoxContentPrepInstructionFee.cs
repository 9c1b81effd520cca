/*
 * One fee attached to a box content prep instruction, linked through
 * FbaPlacementShipmentPackageBoxContentPrepInstructionId and its navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee : EfBaseEntity
    {
        public int FbaPlacementShipmentPackageBoxContentPrepInstructionFeeId { get; set; }
        public int FbaPlacementShipmentPackageBoxContentPrepInstructionId { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Amount is nullable, so a fee can be stored with a currency and description but no value.
        /// </summary>
        public decimal? Amount { get; set; }
        public string Description { get; set; }
        public virtual Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction { get; set; }
    }
}
