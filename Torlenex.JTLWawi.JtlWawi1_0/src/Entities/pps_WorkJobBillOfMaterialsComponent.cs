using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{    
    /// <summary>
    /// Detailbereich Stueckliste
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_WorkJobBillOfMaterialsComponent : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkJobBillOfMaterialsComponentId { get; set; } // KWorkJobBillOfMaterialsComponent (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tWorkJobOperation
        /// </summary>
        public int WorkJobOperationId { get; set; } // kWorkJobOperation

        /// <summary>
        /// Ist
        /// </summary>
        public System.Nullable<decimal> ActualQuantity { get; set; } // ActualQuantity

        /// <summary>
        /// SOLL
        /// </summary>
        public System.Nullable<decimal> TargetQuantity { get; set; } // TargetQuantity

        /// <summary>
        /// Primärschlüssel der Tabelle tArtikel
        /// </summary>
        public int ArtikelId { get; set; } // kArtikel

        /// <summary>
        /// Auf welchem BillOfMaterialComponent ist diese Zeile basiert
        /// </summary>
        public System.Nullable<int> OriginBillOfMaterialComponentId { get; set; } // kOriginTBillOfMaterialComponent
        
        /// <summary>
        /// Die beim Vorgang verbrauchte Einheit
        /// </summary>
        public System.Nullable<int> MasseinheitId { get; set; } // kMasseinheit

        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Reverse navigation

        /// <summary>
        /// Child pps_WorkJobBillOfMaterialsComponentStocks where [tWorkJobBillOfMaterialsComponent].[KWorkJobBillOfMaterialsComponent] == [tWorkJobBillOfMaterialsComponentStock].[kWorkJobBillOfMaterialsComponent]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJobBillOfMaterialsComponentStock> pps_WorkJobBillOfMaterialsComponentStocks { get; set; } // tWorkJobBillOfMaterialsComponentStock.FK_tWorkJobBillOfMaterialsComponentStock_tWorkJobBillOfMaterialsComponent_KWorkJobBillOfMaterialsComponent

        // Foreign keys

        /// <summary>
        /// Parent tBillOfMaterialComponent by FK_WorkJobBillOfMaterialsComponent_tBillOfMaterialComponent tBillOfMat
        /// </summary>
        public virtual pps_BillOfMaterialComponent pps_BillOfMaterialComponent { get; set; } // FK_WorkJobBillOfMaterialsComponent_tBillOfMaterialComponent

        /// <summary>
        /// Parent tWorkJobOperation by FK_tWorkJobBillOfMaterialsComponent_tWorkJobOperation_KWorkJobOperation tWorkJo
        /// </summary>
        public virtual pps_WorkJobOperation pps_WorkJobOperation { get; set; } // FK_tWorkJobBillOfMaterialsComponent_tWorkJobOperation_KWorkJobOperation

        /// <summary>
        /// Constructor for pps_WorkJobBillOfMaterialsComponent
        /// </summary> 
        public pps_WorkJobBillOfMaterialsComponent()
        {
            pps_WorkJobBillOfMaterialsComponentStocks = new System.Collections.Generic.HashSet<pps_WorkJobBillOfMaterialsComponentStock>();
        }
    }

}
