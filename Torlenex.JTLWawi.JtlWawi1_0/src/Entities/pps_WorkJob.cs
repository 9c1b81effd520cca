using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Einzelner Arbeitsvorgang, der sich zu einem Produktionsauftrag ergeben kann
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_WorkJob : EfBaseEntity
    {
        public int WorkJobId { get; set; } // KWorkJob (Primary key)
        public System.Nullable<int> SessionId { get; set; } // kSession
        public System.DateTimeOffset Created { get; set; } // Created
        public int BenutzerId { get; set; } // kBenutzer
        public byte Type { get; set; } // Type
        public int BillOfMaterialId { get; set; } // kBillOfMaterial
        public decimal LotSize { get; set; } // LotSize
        public decimal Multiplier { get; set; } // Multiplier
        public decimal EkNetto { get; set; } // EkNetto
        public int ArtikelId { get; set; } // kArtikel
        public System.Nullable<int> WorkProcessIterationId { get; set; } // kWorkProcessIteration
        public System.Nullable<int> ProductionOrderProducibleId { get; set; } // kProductionOrderProducible
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        public decimal ActualQuantity { get; set; } // ActualQuantity

        // Reverse navigation

        /// <summary>
        /// Child pps_WorkJobOperations where [tWorkJob].[KWorkJob] == [tWorkJobOperation].[kWorkJob]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJobOperation> pps_WorkJobOperations { get; set; } // tWorkJobOperation.FK_tWorkJobOperation_tWorkJob_KWorkJob

        /// <summary>
        /// Child pps_WorkJobResults where [tWorkJob].[KWorkJob] == [tWorkJobResult].[KWorkJob]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJobResult> pps_WorkJobResults { get; set; } // tWorkJobResult.FK_tWorkJobResult_tWorkJob_KWorkJob

        /// <summary>
        /// Child Dispositions where [tWorkJob].[KWorkJob] == [tDisposition].[KWorkJob]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_Disposition> pps_Dispositions { get; set; } // tDisposition.FK_tDisposition_KWorkJob

        // Foreign keys

        /// <summary>
        /// tBillOfMaterial pps_BillOfMaterial by FK_tWorkJob_kBillOfMaterial tBillOfMater
        /// </summary>
        public virtual pps_BillOfMaterial pps_BillOfMaterial { get; set; } // FK_tWorkJob_kBillOfMaterial

        /// <summary>
        /// tArtikel pps_ProdItem by FK_tWorkJob_kArtikel tArtikel
        /// </summary>
        public virtual pps_ProdItem pps_ProdItem { get; set; } // FK_tWorkJob_kArtikel

        /// <summary>
        /// tProductionOrderProducible ProductionOrderProducible, welcher mit diesem Arbeitsvorgang produziert wird, falls aus Setting eingestellt pps_ProductionOrderProducible by FK_tWorkJob_kProductionOrderProducible tProductionOrderProducible
        /// </summary>
        public virtual pps_ProductionOrderProducible pps_ProductionOrderProducible { get; set; } // FK_tWorkJob_kProductionOrderProducible

        /// <summary>
        /// Parent tWorkProcessIteration by FK_tWorkJob_kWorkProcessIteration tWorkProces
        /// </summary>
        public virtual pps_WorkProcessIteration pps_WorkProcessIteration { get; set; } // FK_tWorkJob_kWorkProcessIteration

        /// <summary>
        /// Parent Session by FK_tWorkJob_kSession Sessions
        /// </summary>
        public virtual Session Session { get; set; } // FK_tWorkJob_kSession

        /// <summary>
        /// Constructor for pps_WorkJob
        /// </summary>
        public pps_WorkJob()
        {
            Type = 0;
            pps_WorkJobOperations = new System.Collections.Generic.HashSet<pps_WorkJobOperation>();
            pps_WorkJobResults = new System.Collections.Generic.HashSet<pps_WorkJobResult>();
            pps_Dispositions = new System.Collections.Generic.HashSet<pps_Disposition>();
        }
    }

}
