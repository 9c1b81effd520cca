using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_LotPreparationItem : EfBaseEntity
    {
        public int LotPreparationItemId { get; set; }
        public int LotPreparationProductionOrderId { get; set; }
        public int ProductionOrderProducibleId { get; set; }

        public virtual ICollection<pps_LotPreparationLot> pps_LotPreparationLots { get; set; }

        public virtual pps_LotPreparationProductionOrder pps_LotPreparationProductionOrder { get; set; }
        public virtual pps_ProductionOrderProducible pps_ProductionOrderProducible { get; set; }

        public pps_LotPreparationItem()
        {
            pps_LotPreparationLots = new HashSet<pps_LotPreparationLot>();
        }
    }
}
