using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{    
    /// <summary>
    /// Detailbereich Stueckliste
    /// </summary>  
    public class pps_WorkJobBillOfMaterialsComponentStock : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkJobBillOfMaterialsComponentStockId { get; set; } // KWorkJobBillOfMaterialsComponentStock (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tWorkJobBillOfMaterialsComponent
        /// </summary>
        public int WorkJobBillOfMaterialsComponentId { get; set; } // kWorkJobBillOfMaterialsComponent

        /// <summary>
        /// Primärschlüssel der Tabelle tPicklistePos
        /// </summary>
        public int PicklistePosId { get; set; } // kPicklistePos

        /// <summary>
        /// IST-Menge
        /// </summary>
        public decimal ActualQuantity { get; set; } // ActualQuantity

        /// <summary>
        /// kMasseinheit
        /// </summary>
        public System.Nullable<int> MasseinheitId { get; set; } // kMasseinheit

        /// <summary>
        /// Row version for concurrency checks, eight bytes. ActualQuantity is required here, unlike
        /// in the parent component, where it is nullable. Each stock row ties the quantity taken to
        /// one pick list position.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        /// <summary>
        /// Optional workbench from which the stock was taken. It is null when no workbench is
        /// known, and it backs the ResPl_WorkbenchResource navigation.
        /// </summary>
        public System.Nullable<int> WorkbenchResourceId { get; set; } // kWorkbenchResource

        // Foreign keys

        /// <summary>
        /// Parent tWorkJobBillOfMaterialsComponent by FK_tWorkJobBillOfMaterialsComponentStock_tWorkJobBillOfMaterials
        /// </summary>
        public virtual pps_WorkJobBillOfMaterialsComponent pps_WorkJobBillOfMaterialsComponent { get; set; } // FK_tWorkJobBillOfMaterialsComponentStock_tWorkJobBillOfMaterialsComponent_KWorkJobBillOfMaterialsComponent

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_WorkJobBillOfMaterialsComponentStock_ResPl_WorkbenchResource ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource { get; set; } // FK_WorkJobBillOfMaterialsComponentStock_ResPl_WorkbenchResource
    }

}
