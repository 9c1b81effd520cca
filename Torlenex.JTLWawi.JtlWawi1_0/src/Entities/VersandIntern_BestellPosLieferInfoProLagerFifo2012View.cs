using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellPosLieferInfoProLagerFifo2012View : EfBaseEntity
    {
        public int BestellPosId { get; set; } // kBestellPos (Primary key)
        public int? WarenLagerId { get; set; } // kWarenLager
        public byte? Typ { get; set; } // nTyp
        public int? BestellungId { get; set; } // kBestellung
        public int ArtikelTyp { get; set; } // nArtikelTyp (Primary key)
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public decimal AnzahlOffen { get; set; } // fAnzahlOffen (Primary key)
        public decimal? AnzahlZuPicken { get; set; } // fAnzahlZuPicken
        public decimal? AnzahlReserviert { get; set; } // fAnzahlReserviert
        public decimal? AnzahlReserviertEigen { get; set; } // fAnzahlReserviertEigen
        public decimal? AnzahlFehlbestand { get; set; } // fAnzahlFehlbestand
        public decimal? AnzahlFehlbestandEigen { get; set; } // fAnzahlFehlbestandEigen
    }
}
