using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_WorkbenchResource
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_WorkbenchResource : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WorkbenchResourceId { get; set; } // WorkbenchResourceId (Primary key)
        public int ResourceId { get; set; } // ResourceId
        public string HostName { get; set; } // HostName (length: 255)
        public int? BenutzerConnectedId { get; set; } // BenutzerConnectedId
        public System.DateTimeOffset? Connected { get; set; } // Connected
        public byte[] Rowversion { get; set; } // Rowversion
        public int? WarenLagerId { get; set; } // WarenLagerId
        public byte ReservationMode { get; set; } // ReservationMode (Column has a DB default value of 0)
        public bool AutoShowProcessParameterValuesInProduction { get; set; } // AutoShowProcessParameterValuesInProduction (Column has a DB default value of 0)
        public byte ExpiredComponentsUsage { get; set; } // ExpiredComponentsUsage (Column has a DB default value of 0)

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<pps_WorkbenchBin> pps_WorkbenchBins { get; set; } // pps_WorkbenchBin.FK_pps_WorkbenchBin_ResPl_WorkbenchResource
        public virtual System.Collections.Generic.ICollection<pps_WorkJobBillOfMaterialsComponentStock> pps_WorkJobBillOfMaterialsComponentStocks { get; set; } // pps_WorkJobBillOfMaterialsComponentStock.FK_pps_WorkJobBillOfMaterialsComponentStock_ResPl_WorkbenchResource
        public virtual System.Collections.Generic.ICollection<pps_WorkJobOperation> pps_WorkJobOperations_KCreatedWorkbenchResource { get; set; } // pps_WorkJobOperation.FK_pps_WorkJobOperation_ResPl_WorkbenchResource
        public virtual System.Collections.Generic.ICollection<pps_WorkJobOperation> pps_WorkJobOperations_KLastWorkbenchResource { get; set; } // pps_WorkJobOperation.FK_pps_WorkJobOperation_ResPl_WorkbenchResource_K
        public virtual System.Collections.Generic.ICollection<pps_WorkProcess> pps_WorkProcesses_KCreatedWorkbenchResource { get; set; } // pps_WorkProcess.FK_pps_WorkProcess_ResPl_WorkbenchResource
        public virtual System.Collections.Generic.ICollection<pps_WorkProcess> pps_WorkProcesses_KCurrentWorkbenchResource { get; set; } // pps_WorkProcess.FK_pps_WorkProcess_ResPl_WorkbenchResource_KCurrent
        public virtual System.Collections.Generic.ICollection<pps_WorkProcess> pps_WorkProcesses_KLastWorkbenchResource { get; set; } // pps_WorkProcess.FK_pps_WorkProcess_ResPl_WorkbenchResource_K
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessIteration> pps_WorkProcessIterations_KCreatedWorkbenchResource { get; set; } // pps_WorkProcessIteration.FK_pps_WorkProcessIteration_ResPl_WorkbenchResource
        public virtual System.Collections.Generic.ICollection<pps_WorkProcessIteration> pps_WorkProcessIterations_KLastWorkbenchResource { get; set; } // pps_WorkProcessIteration.FK_pps_WorkProcessIteration_ResPl_WorkbenchResource_K

        // Foreign keys
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResPl_Resource_ResPl_WorkbenchResource
        public virtual Warehouse Warehouse { get; set; } // FK_ResPl_WorkbenchResource_Warehouse

        public ResPl_WorkbenchResource()
        {
            ReservationMode = 0;
            AutoShowProcessParameterValuesInProduction = false;
            ExpiredComponentsUsage = 0;
            pps_WorkbenchBins = new System.Collections.Generic.HashSet<pps_WorkbenchBin>();
            pps_WorkJobBillOfMaterialsComponentStocks = new System.Collections.Generic.HashSet<pps_WorkJobBillOfMaterialsComponentStock>();
            pps_WorkJobOperations_KCreatedWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkJobOperation>();
            pps_WorkJobOperations_KLastWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkJobOperation>();
            pps_WorkProcesses_KCreatedWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkProcess>();
            pps_WorkProcesses_KCurrentWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkProcess>();
            pps_WorkProcesses_KLastWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkProcess>();
            pps_WorkProcessIterations_KCreatedWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkProcessIteration>();
            pps_WorkProcessIterations_KLastWorkbenchResource = new System.Collections.Generic.HashSet<pps_WorkProcessIteration>();
        }
    }

}
// </auto-generated>
