/*
 * Carries one Gutschrift row: its id and number, the related Rechnungsnr, Preis, MwSt, Waehrung,
 * ExterneAuftragsnummer and creation time.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtGutschriftView: EfBaseEntity

    {
        public int GutschriftId { get; set; }
        public string GutschriftNr { get; set; }
        public string Rechnungsnr { get; set; }
        public decimal Preis { get; set; }
        public decimal MwSt { get; set; }
        public string Waehrung { get; set; }
        public string ExterneAuftragsnummer { get; set; }
        /// <summary>
        /// Erstellt is the only nullable member, so readers must handle a missing timestamp; Preis
        /// and MwSt default to zero.
        /// </summary>
        public DateTime? Erstellt { get; set; }
    }
}
