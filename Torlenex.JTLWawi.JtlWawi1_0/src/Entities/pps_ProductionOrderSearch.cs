using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Suche Produktionsaufträge
    /// </summary>  
    public class pps_ProductionOrderSearch : EfBaseEntity
    {
        /// <summary>
        /// Id des Produktionsauftrags
        /// </summary>
        public int ProductionOrderId { get; set; } // KProductionOrder (Primary key)

        /// <summary>
        /// Die Nummer wird von Wawi beim Erstellen des Produktionsauftrags angelegt und ist die Referenz zu einem Produktionsauftrag. Für gewöhnliche Produktionsaufträge ist das Format "PA-{YYMM}-{IncrementalNumber}", bei Sektions-Produktionsaufträge dient die Nummer ihres Hauptproduktionsauftrag als Referenz, in welchem Format "{MainOrderNumber}-{IncrementalNumber}".
        /// </summary>
        public string Nummer { get; set; } // Nummer (length: 32)

        /// <summary>
        /// Der Typ des Produktionsauftrags ob Hauptauftrag oder Sektionsauftrag
        /// </summary>
        public byte Type { get; set; } // Type

        /// <summary>
        /// Row version for concurrency checks, eight bytes. The key is the production order id
        /// itself, so there is at most one search row per order. Nummer is limited to 32
        /// characters, and Type tells a main order from a section order.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent tProductionOrder by FK_ProductionOrderSearch_KProductionOrder tProductio
        /// </summary>
        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; } // FK_ProductionOrderSearch_KProductionOrder
    }

}
