/*
 * Gives the row shape of a result and has no EfBaseEntity base: article keys and texts, quantities
 * per storage place, and batch data. The c-prefixed cAktiv, cTeilbar and cLagerArtikel are strings
 * rather than flags, so callers compare text values.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpCreateNachschubListeReturnModel
    {
        public int kArtikel { get; set; }
        public string cArtNr { get; set; }
        public string cName { get; set; }
        public string cBarcode { get; set; }
        public byte nCharge { get; set; }
        public byte nMHD { get; set; }
        public string cAktiv { get; set; }
        public string cTeilbar { get; set; }
        public string cLagerArtikel { get; set; }
        /// <summary>
        /// All quantity columns are nullable decimals, while kArtikel, kWarenLagerPlatz, nCharge
        /// and nMHD can never be null and default to 0.
        /// </summary>
        public decimal? fMenge { get; set; }
        public int kWarenLagerPlatz { get; set; }
        public string cWarenlagerPlatz { get; set; }
        public decimal? fMengeAufLagerplatz { get; set; }
        public string cChargenNr { get; set; }
        public DateTime? dMHD { get; set; }
        public decimal? fAnzahlAktuell { get; set; }
        public decimal? fAnzahlReserviertPickpos { get; set; }
    }
}
