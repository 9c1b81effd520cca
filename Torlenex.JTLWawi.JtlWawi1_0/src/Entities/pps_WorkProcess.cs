using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Die abstrakte Repräsentation eine Werkprozess
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_WorkProcess : EfBaseEntity
    {
        public int WorkProcessId { get; set; } // KWorkProcess (Primary key)
        public System.DateTimeOffset Created { get; set; } // created
        public System.DateTimeOffset LastAction { get; set; } // LastAction
        public System.Nullable<System.DateTimeOffset> Finished { get; set; } // Finished
        public System.Nullable<int> CreatedWorkbenchResourceId { get; set; } // CreatedWorkbenchResourceId
        public System.Nullable<int> CurrentWorkbenchResourceId { get; set; } // CurrentWorkbenchResourceId
        public System.Nullable<int> BenutzerCurrentId { get; set; } // BenutzerCurrentId
        public System.Guid ProcessType { get; set; } // ProcessType

        /// <summary>
        /// 0: Kundenauftrag, 1: Produktionsauftrag
        /// </summary>
        public byte OriginType { get; set; } // OriginType
        public System.Nullable<int> ProductionOrderId { get; set; } // kProductionOrder
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        public string ProductionBatchNumber { get; set; } // ProductionBatchNumber (length: 255)
        public int WarenLagerId { get; set; } // kWarenLager
        public System.Nullable<int> LastWorkbenchResourceId { get; set; } // LastWorkbenchResourceId
        public System.Nullable<System.DateTimeOffset> Canceled { get; set; } // Canceled
        public System.Nullable<int> BenutzerCanceledId { get; set; } // BenutzerCanceledId
        public System.Nullable<int> BenutzerCreatedId { get; set; } // BenutzerCreatedId

        // Reverse navigation

        /// <summary>
        /// Child pps_WorkProcessIterations where [pWorkProcess].[KWorkProcess] == [pWorkProcessIteration].[KWorkProcess]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessIteration> pps_WorkProcessIterations { get; set; } // pWorkProcessIteration.FK_pWorkProcessIteration_KWorkProcess

        /// <summary>
        /// Child pps_WorkProcessReplenishments where [pWorkProcess].[KWorkProcess] == [pWorkProcessReplenishment].[KWorkProcess]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; } // pWorkProcessReplenishment.FK_pWorkProcessReplenishment_KWorkProcess

        /// <summary>
        /// Child pps_WorkProcessSearches where [pWorkProcess].[KWorkProcess] == [pWorkProcessSearch].[KWorkProcess]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessSearch> pps_WorkProcessSearches { get; set; } // pWorkProcessSearch.FK_pWorkProcessSearch_tWorkProcess

        // Foreign keys

        /// <summary>
        /// Parent tProductionOrder by FK_pWorkProcess_kProductionOrder tProductions
        /// </summary>
        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; } // FK_pWorkProcess_kProductionOrder

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_pWorkProcess_CreatedWorkbenchResVormals_VOB ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KCreatedWorkbenchResource { get; set; } // FK_pWorkProcess_CreatedWorkbenchResVormals_VOB

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_pWorkProcess_CurrentWorkbenchResVormals_VOB ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KCurrentWorkbenchResource { get; set; } // FK_pWorkProcess_CurrentWorkbenchResVormals_VOB

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_pWorkProcess_LastWorkbenchResVormals_VOB ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KLastWorkbenchResource { get; set; } // FK_pWorkProcess_LastWorkbenchResVormals_VOB

        /// <summary>
        /// Constructor for pps_WorkProcess
        /// </summary>
        public pps_WorkProcess()
        {
            pps_WorkProcessIterations = new System.Collections.Generic.HashSet<pps_WorkProcessIteration>();
            pps_WorkProcessReplenishments = new System.Collections.Generic.HashSet<pps_WorkProcessReplenishment>();
            pps_WorkProcessSearches = new System.Collections.Generic.HashSet<pps_WorkProcessSearch>();
        }
    }

}
