using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_LotPreparationLot : EfBaseEntity
    {
        public int LotPreparationLotId { get; set; }
        public int LotPreparationItemId { get; set; }
        public int LotIndex { get; set; }
        public int? ResourceId { get; set; }
        public DateTime? ShelfLifeEndDate { get; set; }
        public bool IsShelfLifeEndDateModifiable { get; set; } = false;
        public string BatchNumber { get; set; }
        public bool IsBatchNumberModifiable { get; set; } = false;
        public int? PicklisteId { get; set; }

        public virtual ICollection<pps_LotPreparationComponent> pps_LotPreparationComponents { get; set; }

        public virtual PickList PickList { get; set; }
        public virtual pps_LotPreparationItem pps_LotPreparationItem { get; set; }
        public virtual ResPl_Resource ResPl_Resource { get; set; }

        public pps_LotPreparationLot()
        {
            pps_LotPreparationComponents = new HashSet<pps_LotPreparationComponent>();
        }
    }
}
