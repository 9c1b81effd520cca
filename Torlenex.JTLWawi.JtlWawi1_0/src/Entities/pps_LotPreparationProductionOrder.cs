using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_LotPreparationProductionOrder : EfBaseEntity
    {
        public int LotPreparationProductionOrderId { get; set; }
        public int ProductionOrderId { get; set; }

        public virtual ICollection<pps_LotPreparationItem> pps_LotPreparationItems { get; set; }

        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; }

        public pps_LotPreparationProductionOrder()
        {
            pps_LotPreparationItems = new HashSet<pps_LotPreparationItem>();
        }
    }
}
