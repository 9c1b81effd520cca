using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public string ArtNr { get; set; } // cArtNr (Primary key) (length: 100)
        public string ArtikelName { get; set; } // cArtikelName (length: 255)
        public byte Id { get; set; } // nID (Primary key)
        public string Feld { get; set; } // cFeld (Primary key) (length: 12)
        public string IdNummer { get; set; } // cIDNummer (Primary key) (length: 255)
        public int ZustandId { get; set; } // kZustand (Primary key)
    }
}
