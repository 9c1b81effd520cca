using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Lieferavi : EfBaseEntity
    {
        public int LieferavisId { get; set; } // lieferavis_id (Primary key)
    
        public int LieferantenBestellungId { get; set; } // lieferAntenBestellungID
    
        public System.DateTime Erstellt { get; set; } // erstellt
    
        public System.DateTime? Lieferdatum { get; set; } // lieferdatum
    
        public string Nummer { get; set; } // nummer
    
        public string Notiz { get; set; } // notiz
    
        // Reverse navigation
    
        /// <summary>
        /// Child FulfillmentNetwork_InboundShippingNotificationRefs where [JTLWawi1_0].[fulfillmentNetwork_InboundShippingNotificationRef].[lieferavis_id] point to this entity (FK_fulfillmentNetwork_InboundShippingNotificationRef_Lieferavis)
        /// </summary>
        public virtual FulfillmentNetwork_InboundShippingNotificationRef FulfillmentNetwork_InboundShippingNotificationRef { get; set; } // fulfillmentNetwork_InboundShippingNotificationRef.FK_fulfillmentNetwork_InboundShippingNotificationRef_Lieferavis
    
        /// <summary>
        /// Child LieferavisPakets where [JTLWawi1_0].[lieferavisPaket].[lieferavisID] point to this entity (FK_LieferavisPaket_Lieferavi)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<LieferavisPaket> LieferavisPakets { get; set; } // LieferavisPaket.FK_LieferavisPaket_Lieferavi
    
        /// <summary>
        /// Child LieferavisPositions where [JTLWawi1_0].[lieferavisPosition].[lieferavisID] point to this entity (FK_LieferavisPosition_Lieferavi)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<LieferavisPosition> LieferavisPositions { get; set; } // LieferavisPosition.FK_LieferavisPosition_Lieferavi
    
        // Foreign keys
    
        /// <summary>
        /// Parent SupplierOrder pointed by [Lieferavi].([LieferantenBestellungId]) (FK_Lieferavi_SupplierOrder)
        /// </summary>
        public virtual SupplierOrder SupplierOrder { get; set; } // FK_Lieferavi_SupplierOrder
    
        public Lieferavi()
        {
            LieferavisPakets = new System.Collections.Generic.HashSet<LieferavisPaket>();
            LieferavisPositions = new System.Collections.Generic.HashSet<LieferavisPosition>();
        }
    }

}
