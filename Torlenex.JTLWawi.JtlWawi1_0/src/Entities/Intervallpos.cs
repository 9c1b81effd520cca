using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Intervallpos : EfBaseEntity
    {
        public int IntervallPosId { get; set; } // kIntervallPos (Primary key)
        public int? ArtikelId { get; set; } // kArtikel
        public int IntervallId { get; set; } // kIntervall
        public decimal VkPreis { get; set; } // fVKPreis
        public decimal MwSt { get; set; } // fMwSt
        public decimal Anzahl { get; set; } // nAnzahl
        public decimal Rabatt { get; set; } // fRabatt
        public string String { get; set; } // cString (length: 255)
        public decimal VkNetto { get; set; } // fVKNetto
        public string ArtNr { get; set; } // cArtNr (length: 100)
        public byte? Type { get; set; } // nType
        public string Hinweis { get; set; } // cHinweis (length: 2000)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
