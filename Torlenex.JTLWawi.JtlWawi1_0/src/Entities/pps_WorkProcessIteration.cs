using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Iteration, sodass ein Werkprozess auch in mehreren Iterationen anstatt an einen Schlag abgearbeitet werden kann
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_WorkProcessIteration : EfBaseEntity
    {
        public int WorkProcessIterationId { get; set; } // KWorkProcessIteration (Primary key)
        public int WorkProcessId { get; set; } // kWorkProcess
        public int Iteration { get; set; } // Iteration
        public int TotalIterations { get; set; } // TotalIterations
        public System.Nullable<System.DateTimeOffset> Started { get; set; } // Started
        public System.Nullable<System.DateTimeOffset> Finished { get; set; } // Finished
        public int BenutzerId { get; set; } // kBenutzer
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        public System.Nullable<int> PicklisteId { get; set; } // kPickliste
        public string ProductionLotNumber { get; set; } // ProductionLotNumber (length: 255)
        public System.Nullable<int> CreatedWorkbenchResourceId { get; set; } // kCreatedWorkbenchResource
        public System.Nullable<int> LastWorkbenchResourceId { get; set; } // kLastWorkbenchResource

        // Reverse navigation

        /// <summary>
        /// Child pps_WorkJobs where [pWorkProcessIteration].[KWorkProcessIteration] == [tWorkJob].[kWorkProcessIteration]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJob> pps_WorkJobs { get; set; } // tWorkJob.FK_tWorkJob_kWorkProcessIteration

        /// <summary>
        /// Child pps_WorkProcessReplenishments where [pWorkProcessIteration].[KWorkProcessIteration] == [pWorkProcessReplenishment].[kWorkProcessIteration]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; } // pWorkProcessReplenishment.FK_pWorkProcessReplenishment_KWorkProcessIteration

        // Foreign keys

        /// <summary>
        /// Parent Picklist by FK_pWorkProcessIteration_tPickliste PickList
        /// </summary>
        public virtual PickList PickList { get; set; } // FK_pWorkProcessIteration_tPickliste

        /// <summary>
        /// Parent pWorkProcess by FK_pWorkProcessIteration_KWorkProcess pWorkProcess
        /// </summary>
        public virtual pps_WorkProcess pps_WorkProcess { get; set; } // FK_pWorkProcessIteration_KWorkProcess

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_pWorkProcess_CreatedWorkbenchRes_VOB ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KCreatedWorkbenchResource { get; set; } // FK_pWorkProcess_CreatedWorkbenchRes_VOB

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_pWorkProcess_LastWorkbenchRes_VOB ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KLastWorkbenchResource { get; set; } // FK_pWorkProcess_LastWorkbenchRes_VOB

        /// <summary>
        /// Constructor for pps_WorkProcessIteration
        /// </summary> 
        public pps_WorkProcessIteration()
        {
            pps_WorkJobs = new System.Collections.Generic.HashSet<pps_WorkJob>();
            pps_WorkProcessReplenishments = new System.Collections.Generic.HashSet<pps_WorkProcessReplenishment>();
        }
    }

}
