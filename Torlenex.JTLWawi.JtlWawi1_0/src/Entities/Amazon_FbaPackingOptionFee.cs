/*
 * Maps one fee row of an Amazon FBA packing option, shaped like the discount rows: amount,
 * currency code and description, tied to its option through FbaPackingOptionId and the navigation
 * property.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingOptionFee : EfBaseEntity
    {
        public int FbaPackingOptionFeeId { get; set; } // kFbaPackingOptionFee (Primary key)
        public int FbaPackingOptionId { get; set; } // kFbaPackingOption
        public string Currency { get; set; } // cCurrency (length: 10)
        public decimal Amount { get; set; } // fAmount
        public string Description { get; set; } // cDescription (length: 255)
        public virtual Amazon_FbaPackingOption Amazon_FbaPackingOption { get; set; }
    }
}
