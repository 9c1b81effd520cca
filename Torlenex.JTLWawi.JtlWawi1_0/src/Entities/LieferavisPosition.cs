using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class LieferavisPosition : EfBaseEntity
    {
        public int LieferavisPositionId { get; set; } // lieferavisPosition_id (Primary key)
    
        public int LieferavisId { get; set; } // lieferavisID
    
        public int? PaketNummer { get; set; } // paketNummer
    
        public int ArtikelId { get; set; } // artikelID
    
        public string Artikelnummer { get; set; } // artikelnummer
    
        public decimal Menge { get; set; } // menge
    
        public System.DateTime? Mhd { get; set; } // mhd
    
        public string Charge { get; set; } // charge
    
        public string Seriennummer { get; set; } // seriennummer
    
        public string Notiz { get; set; } // notiz
    
        // Reverse navigation
    
        /// <summary>
        /// Child LieferavisSeriennummers where [JTLWawi1_0].[lieferavisSeriennummer].[lieferavisPositionID] point to this entity (FK_LieferavisSeriennummer_LieferavisPosition)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<LieferavisSeriennummer> LieferavisSeriennummers { get; set; } // LieferavisSeriennummer.FK_LieferavisSeriennummer_LieferavisPosition
    
        // Foreign keys
    
        /// <summary>
        /// Parent Lieferavi pointed by [LieferavisPosition].([LieferavisId]) (FK_LieferavisPosition_Lieferavi)
        /// </summary>
        public virtual Lieferavi Lieferavi { get; set; } // FK_LieferavisPosition_Lieferavi
    
        public LieferavisPosition()
        {
            LieferavisSeriennummers = new System.Collections.Generic.HashSet<LieferavisSeriennummer>();
        }
    }

}
