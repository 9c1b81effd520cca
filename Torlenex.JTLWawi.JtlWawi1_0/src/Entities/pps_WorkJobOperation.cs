using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Ein (Arbeits-)Vorgang, der sich zu einem Arbeitsauftrag ergeben kann. Idealerweise basiert der Vorgang auf einer Operations-Liste. Falls vorhanden, kann er auch auf einer Stückliste basieren.
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_WorkJobOperation : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkJobOperationId { get; set; } // KWorkJobOperation (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tWorkJob
        /// </summary>
        public int WorkJobId { get; set; } // kWorkJob

        /// <summary>
        /// Primärschlüssel der Tabelle tOperation
        /// </summary>
        public int OperationId { get; set; } // kOperation

        /// <summary>
        /// Datum und Zeit des Vorgang-Starts
        /// </summary>
        public System.Nullable<System.DateTimeOffset> Started { get; set; } // Started

        /// <summary>
        /// Datum und Zeit des Vorgang-Abschluss
        /// </summary>
        public System.Nullable<System.DateTimeOffset> Finished { get; set; } // Finished

        /// <summary>
        /// Primärschlüssel der Tabelle tBenutzer
        /// </summary>
        public int BenutzerId { get; set; } // kBenutzer

        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        /// <summary>
        /// Primärschlüssel der Tabelle tPickliste
        /// </summary>
        public System.Nullable<int> PicklisteId { get; set; } // kPickliste
        
        /// <summary>
        /// Falls bekannt, welche Operation dem Bestandteil der Stückliste entspricht
        /// </summary>
        public System.Nullable<int> BillOfMaterialComponentId { get; set; } // kBillOfMaterialComponent
        
        /// <summary>
        /// Falls bekannt, an welchem Arbeitsmittel der Vorgang erstellt wurde
        /// </summary>
        public System.Nullable<int> CreatedWorkbenchResourceId { get; set; } // kCreatedWorkbenchResource
        
        /// <summary>
        /// Falls bekannt, an welchem Arbeitsmittel der Vorgang geschlossen wurde
        /// </summary>
        public System.Nullable<int> LastWorkbenchResourceId { get; set; } // kLastWorkbenchResource

        // Reverse navigation

        /// <summary>
        /// Child pps_WorkJobBillOfMaterialsComponents where [tWorkJobOperation].[KWorkJobOperation] == [tWorkJobBillOfMaterialsComponent].[tWorkJobOperation_KWorkJobOperation]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJobBillOfMaterialsComponent> pps_WorkJobBillOfMaterialsComponents { get; set; } // tWorkJobBillOfMaterialsComponent.FK_tWorkJobBillOfMaterialsComponent_tWorkJobOperation_KWorkJobOperation

        /// <summary>
        /// Child pps_WorkJobOperationSteps where [tWorkJobOperation].[KWorkJobOperation] == [pWorkJobOperationStep].[kWorkJobOperation]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJobOperationStep> pps_WorkJobOperationSteps { get; set; } // pWorkJobOperationStep.FK_tWorkJobOperationStep_tWorkJobOperation

        /// <summary>
        /// Child pps_WorkProcessReplenishments where [tWorkJobOperation].[KWorkJobOperation] == [pWorkProcessReplenishment].[kWorkJobOperation]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; } // pWorkProcessReplenishment.FK_pWorkProcessReplenishment_tWorkJobOperation

        // Foreign keys

        /// <summary>
        /// Parent Picklist by FK_tWorkJobOperation_tPickliste PickList
        /// </summary>
        public virtual PickList PickList { get; set; } // FK_tWorkJobOperation_tPickliste

        /// <summary>
        /// Parent tBillOfMaterialComponent by FK_WorkJobOperation_tBillOfMaterialComponent tBillOfMaterial
        /// </summary>
        public virtual pps_BillOfMaterialComponent pps_BillOfMaterialComponent { get; set; } // FK_WorkJobOperation_tBillOfMaterialComponent

        /// <summary>
        /// Parent tOperation by FK_tWorkJobOperation_tOperation tOperation
        /// </summary>
        public virtual pps_Operation pps_Operation { get; set; } // FK_tWorkJobOperation_tOperation

        /// <summary>
        /// Parent tWorkJob by FK_tWorkJobOperation_tWorkJob_KWorkJob tWorkJob
        /// </summary>
        public virtual pps_WorkJob pps_WorkJob { get; set; } // FK_tWorkJobOperation_tWorkJob_KWorkJob

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_WorkJobOperation_CreatedWorkbenchResource ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KCreatedWorkbenchResource { get; set; } // FK_WorkJobOperation_CreatedWorkbenchResource

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_WorkJobOperation_LastWorkbenchResource ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource_KLastWorkbenchResource { get; set; } // FK_WorkJobOperation_LastWorkbenchResource

        public pps_WorkJobOperation()
        {
            pps_WorkJobBillOfMaterialsComponents = new System.Collections.Generic.HashSet<pps_WorkJobBillOfMaterialsComponent>();
            pps_WorkJobOperationSteps = new System.Collections.Generic.HashSet<pps_WorkJobOperationStep>();
            pps_WorkProcessReplenishments = new System.Collections.Generic.HashSet<pps_WorkProcessReplenishment>();
        }
    }

}
