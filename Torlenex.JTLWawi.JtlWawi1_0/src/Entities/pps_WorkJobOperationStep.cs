using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Schritte innerhalb eines Arbeitsvorgang
    /// </summary>  
    public class pps_WorkJobOperationStep : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkJobOperationStepId { get; set; } // KWorkJobOperationStep (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle pWorkJobOperation
        /// </summary>
        public int WorkJobOperationId { get; set; } // kWorkJobOperation

        /// <summary>
        /// Primärschlüssel der Tabelle pOperationStep
        /// </summary>
        public int OperationStepId { get; set; } // kOperationStep

        /// <summary>
        /// Datum und Zeit des Schritt-Starts
        /// </summary>
        public System.Nullable<System.DateTimeOffset> Started { get; set; } // Started

        /// <summary>
        /// Datum und Zeit des Schritt-Abschluss
        /// </summary>
        public System.Nullable<System.DateTimeOffset> Finished { get; set; } // Finished

        /// <summary>
        /// Primärschlüssel der Tabelle tBenutzer
        /// </summary>
        public int BenutzerId { get; set; } // kBenutzer

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Started and Finished are null until the
        /// step starts or completes, so a step that has started but not finished has Started set
        /// and Finished null. BenutzerId is required even before the step starts.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent pOperationStep by FK_pWorkJobOperationStep_pOperationStep pOperationStep_
        /// </summary>
        public virtual pps_OperationStep pps_OperationStep { get; set; } // FK_pWorkJobOperationStep_pOperationStep

        /// <summary>
        /// Parent tWorkJobOperation by FK_tWorkJobOperationStep_tWorkJobOperation pWorkJob
        /// </summary>
        public virtual pps_WorkJobOperation pps_WorkJobOperation { get; set; } // FK_tWorkJobOperationStep_tWorkJobOperation
    }

}
