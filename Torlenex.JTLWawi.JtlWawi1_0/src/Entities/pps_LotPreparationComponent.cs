using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_LotPreparationComponent : EfBaseEntity
    {
        public int LotPreparationComponentId { get; set; }
        public int LotPreparationLotId { get; set; }
        public int BillOfMaterialComponentId { get; set; }

        public virtual ICollection<pps_LotPreparationStock> pps_LotPreparationStocks { get; set; }

        public virtual pps_BillOfMaterialComponent pps_BillOfMaterialComponent { get; set; }
        public virtual pps_LotPreparationLot pps_LotPreparationLot { get; set; }

        public pps_LotPreparationComponent()
        {
            pps_LotPreparationStocks = new HashSet<pps_LotPreparationStock>();
        }
    }
}
