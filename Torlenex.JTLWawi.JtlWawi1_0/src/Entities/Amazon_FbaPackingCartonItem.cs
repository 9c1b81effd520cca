/*
 * Records how many units of one packing group item go into one carton, linking
 * Amazon_FbaPackingCarton and Amazon_FbaPackingOptionPackingGroupItem both by id and by navigation
 * property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingCartonItem : EfBaseEntity
    {
        public int FbaPackingCartonItemId { get; set; }
        public int FbaPackingCartonId { get; set; }
        public int FbaPackingOptionPackingGroupItemId { get; set; }
        /// <summary>
        /// Counts the item within this carton, separate from the Quantity on the carton and on the
        /// group item.
        /// </summary>
        public int Quantity { get; set; }

        public virtual Amazon_FbaPackingCarton Amazon_FbaPackingCarton { get; set; }
        public virtual Amazon_FbaPackingOptionPackingGroupItem Amazon_FbaPackingOptionPackingGroupItem { get; set; }
    }
}
