using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Lagerplätze, die direkt einem Werkbank-Arbeitsmittel zugeordnet sind
    /// </summary>  
    public class pps_WorkbenchBin : EfBaseEntity
    {
        public int WorkbenchBinId { get; set; } // KWorkbenchBin (Primary key)
        public int WorkbenchResourceId { get; set; } // kWorkbenchResource
        public int WarenLagerPlatzId { get; set; } // kWarenLagerPlatz
        
        /// <summary>
        /// Angabe, ob der Lagerplatz auch durch andere Werkbänke nutzbar ist
        /// </summary>
        public bool SharedBin { get; set; } // SharedBin

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Direction is stored as an int, with 1
        /// meaning down and 0 meaning up. SharedBin decides whether other workbenches may also use
        /// this storage place.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
        /// <summary>
        /// Down = 1, Up = 0
        /// </summary>
        public int Direction { get; set; } // Direction
        
        /// <summary>
        /// Null = beliebige; sonst Lagerplätze, in denen Artikel gelagert werden, für welche folglich die Nachbestückung vorgeschlagen wird. 
        /// </summary>
        public System.Nullable<int> ZustandId { get; set; } // kZustand

        // Foreign keys

        /// <summary>
        /// Parent ResPl_WorkbenchResource by FK_WorkbenchBin_KWorkbenchResource ResPl_Wo
        /// </summary>
        public virtual ResPl_WorkbenchResource ResPl_WorkbenchResource { get; set; } // FK_WorkbenchBin_KWorkbenchResource

        /// <summary>
        /// Parent tWarenLagerPlatz by FK_WorkbenchBin_WarenlagerPlatz tWarenLagerPlatz
        /// </summary>
        public virtual StoragePlace StoragePlace { get; set; } // FK_WorkbenchBin_WarenlagerPlatz
    }

}
