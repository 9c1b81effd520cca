using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Amazon_FbaPlacementOption
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    #pragma warning disable 1591

    public class Amazon_FbaPlacementOption : EfBaseEntity // Amazon_FbaPlacementOption
    {
        public int FbaPlacementOptionId { get; set; } // Amazon_FbaPlacementOption_PK (Primary key)
        public int FbaInboundId { get; set; } // Amazon_FbaPlacementOption_fk
        public string PlacementOptionId { get; set; } // (length: 100)
        public System.DateTime? ExpirationUtc { get; set; }
        public int Sort { get; set; }
        public bool Selected { get; set; }

        // Reverse navigation
        public virtual ICollection<Amazon_FbaPlacementOptionDiscount> Amazon_FbaPlacementOptionDiscounts { get; set; } // Amazon_FbaPlacementOptionDiscount.FK_Amazon_FbaPlacementOption_Amazon_FbaPlacementOptionDiscount
        public virtual ICollection<Amazon_FbaPlacementOptionFee> Amazon_FbaPlacementOptionFees { get; set; } // Amazon_FbaPlacementOptionFee.FK_Amazon_FbaPlacementOption_Amazon_FbaPlacementOptionFee
        public virtual ICollection<Amazon_FbaPlacementShipment> Amazon_FbaPlacementShipments { get; set; } // Amazon_FbaPlacementShipment.FK_Amazon_FbaPlacementOption_Amazon_FbaPlacementShipment

        // Foreign keys
        public virtual Amazon_FbaInbound Amazon_FbaInbound { get; set; } // Amazon_FbaPlacementOption_fk

        public Amazon_FbaPlacementOption()
        {
            Selected = (false);
            Amazon_FbaPlacementOptionDiscounts = new HashSet<Amazon_FbaPlacementOptionDiscount>();
            Amazon_FbaPlacementOptionFees = new HashSet<Amazon_FbaPlacementOptionFee>();
            Amazon_FbaPlacementShipments = new HashSet<Amazon_FbaPlacementShipment>();
        }
    }

    #pragma warning restore 1591 // Missing XML comment for publicly visible
}
