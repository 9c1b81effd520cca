using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Artikel, die sich mit einem Produktionsauftrag herstellen lassen. Üblicherweise ist dies genau ein Artikel. Für die Abbildung spezieller Geschäftsregeln hat Wawi jedoch grundsätzlich ein konzeptionelles Konzept, um aus einem Produktionsauftrag heraus gleichzeitig mehrere Artikel produzieren zu können.
    /// </summary>  
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_ProductionOrderProducible : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int ProductionOrderProducibleId { get; set; } // KProductionOrderProducible (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tProductionOrder
        /// </summary>
        public int ProductionOrderId { get; set; } // kProductionOrder

        /// <summary>
        /// Primärschlüssel der Tabelle tArtikel
        /// </summary>
        public int ArtikelId { get; set; } // kArtikel

        /// <summary>
        /// Die gesamt in Arbeitsvorgängen anzufertigende Zielmenge des herzustellenden Artikels. Falls etwaGeschäftsregeln existieren, wonach immer überschüssige Mengen angefertigt werden, kann dieser Wert von der im Produktionsauftrag festgelegten Auftragsmenge abweichen.
        /// </summary>
        public decimal TargetTotalQuantity { get; set; } // TargetTotalQuantity

        /// <summary>
        /// Primärschlüssel der Tabelle tBillOfMaterials
        /// </summary>
        public int BillOfMaterialId { get; set; } // kBillOfMaterial

        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        
        /// <summary>
        /// Die Mengengröße, welche beim Erstellen von Arbeitsvorgängen nutzbar ist. Falls etwa Geschäftsregeln existieren, wonach immer überschüssige Mengen angefertigt werden, und die Benutzeroberfläche durch ein Lot-/Batchgrößen-Feld einen Zähler ausgibt, um das leichtere Durchsteppen zu ermöglichen, entspricht die Lot-/Batchgröße diesem Zählerwert, sofern aufgerundet wird.
        /// </summary>
        public decimal LotSize { get; set; } // LotSize
        
        /// <summary>
        /// Die tatsächlich bereits wirklich angefertigte Menge des herzustellenden Artikels. Aus diesem Feld speist sich die in Wawi sichtbare Bestandsanpassung nach erfolgreichem Abschluss eines Produktionsauftrags, um die fertigen Artikel für andere Vorgänge buchbar zu machen. Das Feld enthält im Falle wirtschaftlich praktischer Aufrundungen ggf. auch Überproduktion.
        /// </summary>
        public decimal ActualQuantity { get; set; } // ActualQualitiy

        /// <summary>
        /// Falls gesetzt, auf einem welchem Produktionsstandort (eine Warenlagerzeile) die Produktion stattfindet. Falls nicht gesetzt, an einem vorgegebenen Produktionsstandort für diesem Artikel (Eintrag pro Artikel im Tab "Verkauf").
        /// </summary>
        public System.Nullable<int> DispositionId { get; set; } // kDisposition
        // Reverse navigation

        /// <summary>
        /// Child pps_LotPreparationItems where [LMP_ProductionOrderProducible].[KProductionOrderProducible] == [LotPreparationItem].[KProductionOrderProducible]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_LotPreparationItem> pps_LotPreparationItems { get; set; } // LotPreparationItem.FK_LotPreparationItem_KProductionOrderProducible
        /// <summary>
        /// Child pps_WorkJobs where [tProductionOrderProducible].[kProductionOrderProducible] == [tWorkJob].[KProductionOrderProducible]
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_WorkJob> pps_WorkJobs { get; set; } // tWorkJob.FK_tWorkJob_kProductionOrderProducible

        // Foreign keys

        /// <summary>
        /// tBillOfMaterial stückliste, welche zur Produktion genutzt werden soll pps_BillOfMaterial by FK_pProductionOrderProducible_kBillOfMaterial tBillOf
        /// </summary>
        public virtual pps_BillOfMaterial pps_BillOfMaterial { get; set; } // FK_pProductionOrderProducible_kBillOfMaterial

        /// <summary>
        /// Parent Disposition by FK_tProductionOrderProducible_kDisposition Dispositi
        /// </summary>
        public virtual pps_Disposition pps_Disposition { get; set; } // FK_tProductionOrderProducible_kDisposition

        /// <summary>
        /// tArtikel, der produziert werden soll pps_ProdItem by FK_tProductionOrderProducible_kArtikel tArtikel
        /// </summary>
        public virtual pps_ProdItem pps_ProdItem { get; set; } // FK_tProductionOrderProducible_kArtikel

        /// <summary>
        /// Parent tProductionOrder by FK_pProductionOrderProducible_kProductionOrder tProductions
        /// </summary>
        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; } // FK_pProductionOrderProducible_kProductionOrder
        
        public pps_ProductionOrderProducible()
        {
            pps_LotPreparationItems = new System.Collections.Generic.HashSet<pps_LotPreparationItem>();
            pps_WorkJobs = new System.Collections.Generic.HashSet<pps_WorkJob>();
        }
    }

}
