using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Detailbereich Nachversorgung im Arbeitsauftrag
    /// </summary>  
    public class pps_WorkProcessReplenishment : EfBaseEntity
    { 
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkProcessReplenishmentId { get; set; } // KWorkProcessReplenishment (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle pWorkProcess
        /// </summary>
        public int WorkProcessId { get; set; } // kWorkProcess

        /// <summary>
        /// Primärschlüssel der Tabelle pWorkProcessIteration
        /// </summary>
        public System.Nullable<int> WorkProcessIterationId { get; set; } // kWorkProcessIteration

        /// <summary>
        /// Primärschlüssel der Tabelle pWorkJobOperation
        /// </summary>
        public System.Nullable<int> WorkJobOperationId { get; set; } // kWorkJobOperation

        /// <summary>
        /// Primärschlüssel der Tabelle tAuftrag
        /// </summary>
        public int ReplenishmentAuftragId { get; set; } // kReplenishmentAuftrag

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Every replenishment belongs to a work
        /// process and to a sales order in ReplenishmentAuftragId, which is required. The iteration
        /// and the work job operation are optional and narrow the scope further, so either or both
        /// may be null.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent pps_WorkJobOperation by FK_pWorkProcessReplenishment_pWorkJobOperation pWorkJob
        /// </summary>
        public virtual pps_WorkJobOperation pps_WorkJobOperation { get; set; } // FK_pWorkProcessReplenishment_pWorkJobOperation

        /// <summary>
        /// Parent pps_WorkProcess by FK_pWorkProcessReplenishment_pWorkProcess pWorkProcess
        /// </summary>
        public virtual pps_WorkProcess pps_WorkProcess { get; set; } // FK_pWorkProcessReplenishment_pWorkProcess

        /// <summary>
        /// Parent pps_WorkProcessIteration by FK_pWorkProcessReplenishment_pWorkProcessIteration pWorkProce
        /// </summary>
        public virtual pps_WorkProcessIteration pps_WorkProcessIteration { get; set; } // FK_pWorkProcessReplenishment_pWorkProcessIteration

        /// <summary>
        /// Parent Verkauf_Auftrag by FK_pWorkProcessReplenishment_tAuftrag Verkauf_Auftrag
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_pWorkProcessReplenishment_tAuftrag
    }

}
