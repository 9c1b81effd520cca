/*
 * Holds quantities per order, position and article, with an optional WarenLagerId. Unlike the
 * VersandIntern views, BestellungId is required and part of the key, and AnzahlOffen is nullable
 * and not a key column.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellPosLieferInfoProLagerVirtuellView : EfBaseEntity
    {
        public int BestellungId { get; set; } // kBestellung (Primary key)
        public int BestellPosId { get; set; } // kBestellPos (Primary key)
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int? WarenLagerId { get; set; } // kWarenLager
        /// <summary>
        /// All five quantities are nullable, so readers must handle null rather than assume zero.
        /// </summary>
        public decimal? AnzahlFehlbestand { get; set; } // fAnzahlFehlbestand
        public decimal? AnzahlFehlbestandEigen { get; set; } // fAnzahlFehlbestandEigen
        public decimal? AnzahlOffen { get; set; } // fAnzahlOffen
        public decimal? AnzahlReserviert { get; set; } // fAnzahlReserviert
        public decimal? AnzahlReserviertEigen { get; set; } // fAnzahlReserviertEigen
    }
}
