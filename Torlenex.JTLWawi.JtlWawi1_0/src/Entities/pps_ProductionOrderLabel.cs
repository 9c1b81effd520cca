using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Label, die zum Produktionsauftrag zugeordnet sind
    /// </summary>  
    public class pps_ProductionOrderLabel : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle tProductionOrder
        /// </summary>
        public int ProductionOrderId { get; set; } // kProductionOrder

        /// <summary>
        /// Primärschlüssel der Tabelle tLabel
        /// </summary>
        public int LabelId { get; set; } // kLabel

        // Foreign keys

        /// <summary>
        /// Parent tProductionOrder by FK_pProductionOrderLabel_kProductionOrder tProductions
        /// </summary>
        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; } // FK_pProductionOrderLabel_kProductionOrder
    }

}
