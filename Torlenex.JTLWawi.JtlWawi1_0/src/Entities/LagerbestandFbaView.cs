using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LagerbestandFbaView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public decimal Lagerbestand { get; set; } // fLagerbestand (Primary key)
        public decimal AnzahlFba { get; set; } // fAnzahlFBA (Primary key)
    }
}
