/*
 * Maps one log row keyed by kWmsInventurlog, tied through nullable keys to a WmsInventur, storage
 * place, article and user, and holding Mhd, Charge, quantity, difference and type.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsInventurlog : EfBaseEntity
    {
        public int WmsInventurlogId { get; set; } // kWmsInventurlog (Primary key)
        public int? WmsInventurId { get; set; } // kWmsInventur
        public int? WarenlagerPlatzId { get; set; } // kWarenlagerPlatz
        public int? ArtikelId { get; set; } // kArtikel
        public System.DateTime? Mhd { get; set; } // dMHD
        public string Charge { get; set; } // cCharge (length: 255)
        /// <summary>
        /// Anzahl and Differenz are non-nullable, so a row that never sets them holds 0.
        /// </summary>
        public decimal Anzahl { get; set; } // fAnzahl
        public System.DateTime? Zeitstempel { get; set; } // dZeitstempel
        public int? BenutzerId { get; set; } // kBenutzer
        public decimal Differenz { get; set; } // fDifferenz
        public int? Typ { get; set; } // nTyp
    }
}
