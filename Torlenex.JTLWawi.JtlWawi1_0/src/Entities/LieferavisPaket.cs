using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class LieferavisPaket : EfBaseEntity
    {
        public int LieferavisPaketId { get; set; } // lieferavisPaket_id (Primary key)
    
        public int LieferavisId { get; set; } // lieferavisID
    
        public int PaketNummer { get; set; } // paketNummer
    
        public string Versanddienstleister { get; set; } // versanddienstleister
    
        public string TrackingId { get; set; } // trackingID
    
        public string TrackingUrl { get; set; } // trackingURL
    
        public decimal? Gewicht { get; set; } // gewicht
    
        public System.DateTime? Versanddatum { get; set; } // versanddatum
    
        public System.DateTime? VoraussichtlichesLieferdatum { get; set; } // voraussichtlicheslieferdatum
    
        public int Frachtart { get; set; } // frachtart
    
        public int Status { get; set; } // status
    
        public string Notiz { get; set; } // notiz
    
        public decimal? Breite { get; set; } // breite
    
        public decimal? Tiefe { get; set; } // tiefe
    
        public decimal? Hoehe { get; set; } // hoehe
    
        public int? AnzahlFrachtstuecke { get; set; } // anzahlFrachtstuecke
    
        // Reverse navigation
    
        /// <summary>
        /// Child LieferavisIdentifiers where [JTLWawi1_0].[lieferavisIdentifier].[lieferavisPaketID] point to this entity (FK_LieferavisIdentifier_LieferavisPaket)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<LieferavisIdentifier> LieferavisIdentifiers { get; set; } // LieferavisIdentifier.FK_LieferavisIdentifier_LieferavisPaket
    
        // Foreign keys
    
        /// <summary>
        /// Parent Lieferavi pointed by [LieferavisPaket].([LieferavisId]) (FK_LieferavisPaket_Lieferavi)
        /// </summary>
        public virtual Lieferavi Lieferavi { get; set; } // FK_LieferavisPaket_Lieferavi
    
        public LieferavisPaket()
        {
            Frachtart = 1;
            LieferavisIdentifiers = new System.Collections.Generic.HashSet<LieferavisIdentifier>();
        }
    }

}
