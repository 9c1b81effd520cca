using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingOptionGroupItemForOrderSplitView : EfBaseEntity
    {
        public int FbaInboundId { get; set; } // kFbaInbound (Primary key)
        public int FbaPackingOptionId { get; set; } // kFbaPackingOption (Primary key)
        public int FbaPackingOptionPackingGroupId { get; set; } // kFbaPackingOptionPackingGroup (Primary key)
        public string Sku { get; set; } // cSku (length: 100)
        public string FnSku { get; set; } // cFnSku (length: 100)
        public string Asin { get; set; } // cAsin (length: 30)
        public int? Quantity { get; set; } // nQuantity
    }
}
