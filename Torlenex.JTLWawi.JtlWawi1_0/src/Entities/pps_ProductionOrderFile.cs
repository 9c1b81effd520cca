using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Datei zum Produktionsauftrag zugeordnet
    /// </summary>  
    public class pps_ProductionOrderFile : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int ProductionOrderFileId { get; set; } // KProductionOrderFile (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tProductionOrder
        /// </summary>
        public int ProductionOrderId { get; set; } // kProductionOrder

        /// <summary>
        /// Primärschlüssel der Tabelle tFiles JTL50
        /// </summary>
        public int FileId { get; set; } // kFile

        /// <summary>
        /// Name der Datei
        /// </summary>
        public string Name { get; set; } // Name (length: 1024)

        /// <summary>
        /// Reihenfolge in der die Dateien für den Produktionsauftrag angezeigt werden
        /// </summary>
        public int Sort { get; set; } // Sort

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Keep the value last read so an update
        /// is matched against an unchanged row. Sort sets the display order of the files within one
        /// production order, and Name is limited to 1024 characters.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent tProductionOrder by FK_pProductionOrderFile_kProductionOrder tProductions
        /// </summary>
        public virtual pps_ProductionOrder pps_ProductionOrder { get; set; } // FK_pProductionOrderFile_kProductionOrder
    }

}
