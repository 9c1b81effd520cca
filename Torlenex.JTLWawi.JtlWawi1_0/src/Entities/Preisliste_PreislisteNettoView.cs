using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Preisliste_PreislisteNettoView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int KundenGruppeId { get; set; } // kKundenGruppe (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public int AnzahlAb { get; set; } // nAnzahlAb (Primary key)
        public decimal NettoPreis { get; set; } // fNettoPreis (Primary key)
    }
}
