using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_RetoureInfoView : EfBaseEntity
    {
        public int IsFulfillmentWareHouse { get; set; } // IsFulfillmentWareHouse (Primary key)
        public int RmRetoureId { get; set; } // kRMRetoure (Primary key)
        public byte StatusTyp { get; set; } // StatusTyp (Primary key)
        public string FfnReturnId { get; set; } // FfnReturnId (length: 255)
        public int IsMerchant { get; set; } // IsMerchant (Primary key)
        public string LieferantId { get; set; } // LieferantId (length: 64)
    }
}
