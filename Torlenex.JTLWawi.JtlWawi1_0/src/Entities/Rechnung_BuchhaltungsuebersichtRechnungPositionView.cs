using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_BuchhaltungsuebersichtRechnungPositionView : EfBaseEntity
    {
        public int RechnungId { get; set; } // kRechnung (Primary key)
        public int RechnungPositionId { get; set; } // kRechnungPosition (Primary key)
        public string ArtNr { get; set; } // cArtNr (length: 100)
        public string Name { get; set; } // cName (length: 255)
        public decimal Anzahl { get; set; } // fAnzahl (Primary key)
        public decimal VkBruttoGesamt { get; set; } // fVKBruttoGesamt (Primary key)
        public decimal VkNettoGesamt { get; set; } // fVKNettoGesamt (Primary key)
        public decimal MwSt { get; set; } // fMwSt (Primary key)
        public decimal Rabatt { get; set; } // fRabatt (Primary key)
        public byte Type { get; set; } // nType (Primary key)
    }
}
