/*
 * Holds the keys that link one lot-preparation component to one picklist position. Each key has a
 * matching navigation property; the class has no constructor and no collections.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_LotPreparationStock : EfBaseEntity
    {
        public int LotPreparationStockId { get; set; }
        public int LotPreparationComponentId { get; set; }
        public int PicklistePosId { get; set; }

        public virtual PickListPosition PickListPosition { get; set; }
        public virtual pps_LotPreparationComponent pps_LotPreparationComponent { get; set; }
    }
}
